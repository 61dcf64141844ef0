/*
 * Turns the host's objects into wrappers, as the host does when it hands them to add-in code: the
 * class is named by its full managed type name, built through its non-public constructor and then
 * initialized. Handle wrappers take the native pointer, builders take their Tag.
 */
namespace NXOpen.Utilities
{
    using NXOpen;
    using System;
    using System.Reflection;

    public static class NXObjectManager
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

        public static object Construct(string className, IntPtr ptr)
        {
            Type type = FindType(className);
            object obj = type.GetConstructor(Members, null, new Type[] { typeof(IntPtr) }, null).Invoke(new object[] { ptr });
            return Initialize(type, obj);
        }

        public static object Construct(string className, Tag tag)
        {
            Type type = FindType(className);
            Builder builder = (Builder)type.GetConstructor(Members, null, Type.EmptyTypes, null).Invoke(null);
            builder.Tag = tag;
            return Initialize(type, builder);
        }

        private static Type FindType(string className)
        {
            Type type = typeof(NXObjectManager).Assembly.GetType(className);
            if (type == null)
            {
                throw new ArgumentException("No wrapper class is named " + className, "className");
            }
            return type;
        }

        private static object Initialize(Type type, object obj)
        {
            type.GetMethod("initialize", Members, null, Type.EmptyTypes, null).Invoke(obj, null);
            return obj;
        }
    }
}
