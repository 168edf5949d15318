/*
 * Creates the target through its parameterless constructor, then copies public fields first and
 * public read-write properties second, so any property setter runs after the fields are already
 * copied.
 */
using System;
using System.Reflection;

namespace ZenriRen
{
    /// <summary>
    /// 浅复制：新建同一运行时类型的对象，复制全部公有实例字段和可读写的公有属性。
    /// 引用类型的成员只复制引用，嵌套对象需调用方自己再复制。
    /// </summary>
    public static class ObjectCopy
    {
        /// <summary>
        /// 返回 src 的浅复制；src 为 null 时返回 null。类型必须有无参构造函数。
        /// </summary>
        public static object Copy(object src)
        {
            if (src == null)
            {
                return null;
            }
            Type type = src.GetType();
            // Passing true also accepts a non-public parameterless constructor; a type without one
            // throws MissingMethodException.
            object dest = Activator.CreateInstance(type, true);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.IsLiteral || field.IsInitOnly)
                {
                    continue;
                }
                field.SetValue(dest, field.GetValue(src));
            }
            foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                // CanRead and CanWrite also count private accessors, but GetGetMethod and
                // GetSetMethod without arguments return only public ones, so a property with a
                // private setter is skipped.
                if (prop.GetGetMethod() == null || prop.GetSetMethod() == null)
                {
                    continue;
                }
                prop.SetValue(dest, prop.GetValue(src, null), null);
            }
            return dest;
        }
    }
}
