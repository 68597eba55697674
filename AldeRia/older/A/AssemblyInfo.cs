namespace A { internal class AssemblyInfoAttribute : System.Attribute { public AssemblyInfoAttribute(string str) { } } }
