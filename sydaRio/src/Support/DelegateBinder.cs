/*
 * Fills static delegate fields with constructor calls that are built at run time from metadata
 * tokens. The tokens are resolved against the first module of the executing assembly, and the
 * static constructor looks that module up once. AssignConstructorDelegates resolves a type and a
 * constructor from tokens. Then, for each non-public static field of that type, it emits a dynamic
 * method that passes its arguments straight to the constructor and returns the new object. It
 * stores a delegate of that type in the field.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Support
{
    internal class DelegateBinder
    {
        private static readonly ModuleHandle module;

        static DelegateBinder()
        {
            module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        public DelegateBinder()
        {
        }

        public static void AssignConstructorDelegates(int typeToken, int constructorToken, int declaringTypeToken)
        {
            Type targetType = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
            MethodBase method;
            // When declaringTypeToken equals 16777215, the constructor is resolved with no type
            // context. Any other value supplies its resolved type, which GetMethodFromHandle needs
            // for members of generic types.
            if (declaringTypeToken == 16777215)
            {
                method = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(constructorToken));
            }
            else
            {
                method = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(constructorToken), module.ResolveTypeHandle(declaringTypeToken));
            }
            ConstructorInfo constructor = (ConstructorInfo)method;

            // Every matching field gets its own delegate of targetType. For CreateDelegate to
            // succeed, targetType must be a delegate type whose signature matches the constructor.
            FieldInfo[] fields = targetType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            for (int index = 0; index < fields.Length; index++)
            {
                FieldInfo field = fields[index];
                // A failure affects only the current field, which stays unassigned while the loop
                // moves on to the next.
                try
                {
                    ParameterInfo[] parameters = constructor.GetParameters();
                    int count = parameters.Length;
                    Type[] parameterTypes = new Type[count];
                    for (int i = 0; i < count; i++)
                    {
                        parameterTypes[i] = parameters[i].ParameterType;
                    }
                    // Making targetType the owner and passing true for skipVisibility lets the
                    // method call constructors that would otherwise be inaccessible.
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructor.DeclaringType, parameterTypes, targetType, true);
                    ILGenerator il = dynamicMethod.GetILGenerator();
                    // Arguments are pushed in order. The first four use short opcodes, and the
                    // rest use Ldarg_S with a byte index.
                    if (count > 0) il.Emit(OpCodes.Ldarg_0);
                    if (count > 1) il.Emit(OpCodes.Ldarg_1);
                    if (count > 2) il.Emit(OpCodes.Ldarg_2);
                    if (count > 3) il.Emit(OpCodes.Ldarg_3);
                    if (count > 4)
                    {
                        for (int argument = 4; argument < count; argument++)
                        {
                            il.Emit(OpCodes.Ldarg_S, (byte)argument);
                        }
                    }
                    il.Emit(OpCodes.Newobj, constructor);
                    il.Emit(OpCodes.Ret);
                    Delegate created = dynamicMethod.CreateDelegate(targetType);
                    field.SetValue(null, created);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
