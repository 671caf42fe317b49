/*
 * Declares two empty attributes: one tags kubik_implementation______, and KubikMarker tags the
 * kubik class.
 */
using System;
    
namespace kubik_implementation______
{
    public class KubikImplementationAttribute : System.Attribute
    {
    }
    
     [KubikImplementation()]
    public class kubik_implementation______
    {
    }
}

namespace kubik
{
    public class KubikMarkerAttribute : System.Attribute
    {
    }
}
