/*
 * Defines an empty marker attribute and the class it tags, whose InitializeModule forwards to
 * PABCSystem.__InitModule.
 */
using System;
    
namespace PABCSystem_implementation______
{
    public class PABCSystemImplementationAttribute : System.Attribute
    {
    }
    
    [PABCSystemImplementation()]
    public class PABCSystem_implementation______
    {
        public static void InitializeModule()
        {
            PABCSystem.PABCSystem.__InitModule();
        }
        
        public static void FinalizeModule()
        {
            // Pushes any buffered console text out at finalization.
            System.Console.Out.Flush();
        }
    }
}
