/*
 * Holds an internal stream reader, file info and stream writer, and construction calls Initialize,
 * which sets none of them.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Numerics;
namespace PABCSystem
{
  	public sealed class Text
	{
		internal System.IO.StreamReader sr;
		internal System.IO.FileInfo fi;
		internal StreamWriter sw;
		
		public Text()
		{
		    Initialize();
		}
		
		public void Initialize()
		{
		}
	}
  
}
