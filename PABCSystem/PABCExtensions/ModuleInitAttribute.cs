/*
 * Declares two empty marker attributes and tags a partial class with each; the implementation
 * class's InitializeModule only forwards to PABCExtensions.__InitModule.
 */
using System;
    
namespace PABCExtensions
{
    public class ModuleInitAttribute : System.Attribute
    {
    }
    
    [ModuleInit()]
    public partial class PABCExtensions
    {
    }
}

namespace PABCExtensions_implementation______
{
    public class PABCExtensionsImplementationAttribute : System.Attribute
    {
    }
    
    [PABCExtensionsImplementation()]
    public partial class PABCExtensions_implementation______
    {
        public static void InitializeModule()
        {
            // The first PABCExtensions names the namespace and the second names the class.
            PABCExtensions.PABCExtensions.__InitModule();
        }
    }
}
