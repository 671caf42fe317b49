using System;
    
namespace PABCSystem_implementation______
{
    /// <summary>
    /// Empty attribute carrying no data.
    /// </summary>
    public class PABCSystemImplementationAttribute : System.Attribute
    {
    }
}
