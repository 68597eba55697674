/*
 * Sets the assembly's title, product and version metadata and declares an internal attribute whose
 * constructor ignores its argument.
 */
using System;
using System.Reflection;

[assembly: AssemblyTitle("sydaRio")]
[assembly: AssemblyProduct("sydaRio")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

namespace Support
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str)
        {
        }
    }
}
