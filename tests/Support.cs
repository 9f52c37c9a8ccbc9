/*
 * Shared helpers for the tests. Save and Load run a fresh RTSLTypeModel over a memory stream, and
 * RoundTrip chains them. Filled builds values whose fields are distinct and non-default, and Same
 * compares two values recursively by runtime type, list items and public fields, naming the path
 * of the first difference.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Xunit;

namespace RTSLTypeModelTests
{
    internal static class Support
    {
        /// <summary>
        /// Static and never reset, so every Filled call across all tests takes the next number;
        /// values stay distinct but depend on call order.
        /// </summary>
        private static int counter;

        public static byte[] Save(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new RTSLTypeModel().Serialize(stream, value);
                return stream.ToArray();
            }
        }

        public static object Load(byte[] data, Type type)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                // Null as the existing value makes Deserialize build a new instance of type.
                return new RTSLTypeModel().Deserialize(stream, null, type);
            }
        }

        public static T RoundTrip<T>(T value)
        {
            // Load receives the value's runtime type, not T, so a subtype held in a base-typed
            // variable is read back as itself; a null value throws at GetType.
            return (T)Load(Save(value), value.GetType());
        }

        public static T Filled<T>()
        {
            return (T)Filled(typeof(T));
        }

        // Gives every public field a value of its own, none of them a default, so that a field
        // saved or loaded under another field's number shows up as a difference.
        public static object Filled(Type type)
        {
            // With n = 3 this gives "s3", 'd', byte 4, int -3, long 3 << 33 = 25769803776 and
            // float 3.5. Longs and ulongs are shifted past 32 bits so that losing the high half
            // would show, and the byte stays in 1..200, never zero.
            int n = ++counter;
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "s" + n;
            if (type == typeof(char)) return (char)('a' + n % 26);
            if (type == typeof(byte)) return (byte)(n % 200 + 1);
            if (type == typeof(short)) return (short)n;
            if (type == typeof(ushort)) return (ushort)n;
            if (type == typeof(int)) return -n;
            if (type == typeof(uint)) return (uint)n;
            if (type == typeof(long)) return (long)n << 33;
            if (type == typeof(ulong)) return (ulong)n << 40;
            if (type == typeof(float)) return n + 0.5f;
            if (type == typeof(double)) return n + 0.25;
            if (type == typeof(decimal)) return n + 0.125m;
            // n % 7 + 1 is always in 1..7, never zero, though it is not always a defined member.
            if (type.IsEnum) return Enum.ToObject(type, n % 7 + 1);
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), 2);
                for (int i = 0; i < array.Length; i++) array.SetValue(Filled(type.GetElementType()), i);
                return array;
            }
            object value = Activator.CreateInstance(type);
            if (value is IList list)
            {
                for (int i = 0; i < 2; i++) list.Add(Filled(type.GetGenericArguments()[0]));
                return list;
            }
            // For value types, value is a boxed struct, so SetValue changes the box that is
            // returned. Only public instance fields are set, and properties stay untouched.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                field.SetValue(value, Filled(field.FieldType));
            }
            return value;
        }

        public static void Same(object expected, object actual, string path = "value")
        {
            if (expected == null)
            {
                Assert.True(actual == null, path + " should be null");
                return;
            }
            Assert.True(actual != null, path + " is null");
            Assert.True(expected.GetType() == actual.GetType(), path + ": " + expected.GetType() + " came back as " + actual.GetType());
            Type type = expected.GetType();
            // decimal is not a primitive type in .NET, so it is added to the types compared with
            // Equals; floats must match exactly.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal))
            {
                Assert.True(expected.Equals(actual), path + ": expected " + expected + ", got " + actual);
            }
            else if (expected is IList list)
            {
                IList other = (IList)actual;
                Assert.True(list.Count == other.Count, path + ": expected " + list.Count + " items, got " + other.Count);
                // Arrays are IList too, so they are compared item by item, with paths such as
                // value.Assets[0].
                for (int i = 0; i < list.Count; i++) Same(list[i], other[i], path + "[" + i + "]");
            }
            else
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    Same(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name);
                }
            }
        }
    }
}
