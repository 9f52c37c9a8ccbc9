/*
 * Defines the base persistent types and class wrappers for Unity value types, each wrapper with a
 * pair of explicit conversion operators. Converting from the Unity struct always allocates a new
 * wrapper and copies each field unchanged. Converting back rebuilds the struct field by field and
 * turns a null wrapper into the struct's default, with every component zero. PersistentObject is
 * the root that PersistentComponent, PersistentTransform and the scene and prefab types extend.
 */
using UnityEngine;

namespace Battlehub.RTSL
{
    public class PersistentGameObject : PersistentObject { }

    public class PersistentComponent : PersistentObject { }

    public class PersistentRuntimePrefab : PersistentObject { }

    /// <summary>
    /// Unlike the wrapper classes, these fields are Unity structs themselves, so they can never be
    /// null. A fresh instance holds zero vectors and the all-zero quaternion.
    /// </summary>
    public class PersistentTransform : PersistentComponent
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 localScale;
    }

    public class PersistentRuntimeScene : PersistentObject
    {
        /// <summary>
        /// Assets holds object references and AssetIdentifiers holds plain ints; both are null
        /// until assigned.
        /// </summary>
        public PersistentObject[] Assets;
        public int[] AssetIdentifiers;
    }

    public class PersistentUnityEvent : PersistentUnityEventBase { }

    /// <summary>
    /// Wraps an int array in a class, so that a whole array can sit where a single reference is
    /// expected, for example as one element of an IntArray[].
    /// </summary>
    public class IntArray
    {
        public int[] Array;
    }

    public class PersistentDescriptor { }

    public class PersistentPersistentCall { }

    public class PersistentArgumentCache { }

    public class PersistentObject { }

    public class PersistentVector3
    {
        public float x;
        public float y;
        public float z;

        /// <summary>
        /// Always allocates a new wrapper; x, y and z are copied unchanged.
        /// </summary>
        public static explicit operator PersistentVector3(Vector3 source)
        {
            return new PersistentVector3 { x = source.x, y = source.y, z = source.z };
        }

        public static explicit operator Vector3(PersistentVector3 source)
        {
            // A null wrapper gives Vector3 (0, 0, 0) instead of throwing, so absent data reads
            // back as the origin.
            if (source == null) return default(Vector3);
            return new Vector3 { x = source.x, y = source.y, z = source.z };
        }
    }

    public class PersistentVector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public static explicit operator PersistentVector4(Vector4 source)
        {
            return new PersistentVector4 { x = source.x, y = source.y, z = source.z, w = source.w };
        }

        public static explicit operator Vector4(PersistentVector4 source)
        {
            // A null wrapper maps to (0, 0, 0, 0).
            if (source == null) return default(Vector4);
            return new Vector4 { x = source.x, y = source.y, z = source.z, w = source.w };
        }
    }

    public class PersistentColor
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public static explicit operator PersistentColor(Color source)
        {
            return new PersistentColor { r = source.r, g = source.g, b = source.b, a = source.a };
        }

        public static explicit operator Color(PersistentColor source)
        {
            // A null wrapper becomes default(Color), with all four channels zero, which is
            // transparent black.
            if (source == null) return default(Color);
            return new Color { r = source.r, g = source.g, b = source.b, a = source.a };
        }
    }

    public class PersistentUnityEventBase
    {
        public PersistentPersistentCall[] m_calls;
    }

    public class PersistentQuaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public static explicit operator PersistentQuaternion(Quaternion source)
        {
            return new PersistentQuaternion { x = source.x, y = source.y, z = source.z, w = source.w };
        }

        public static explicit operator Quaternion(PersistentQuaternion source)
        {
            // A null wrapper yields the all-zero quaternion (0, 0, 0, 0), not Quaternion.identity
            // (0, 0, 0, 1), so an absent rotation does not read back as no rotation.
            if (source == null) return default(Quaternion);
            return new Quaternion { x = source.x, y = source.y, z = source.z, w = source.w };
        }
    }

    /// <summary>
    /// This non-generic base lets PrimitiveContract&lt;T&gt; values with different T be held
    /// through one common type.
    /// </summary>
    public class PrimitiveContract { }

    public class PrimitiveContract<T> : PrimitiveContract
    {
        /// <summary>
        /// The wrapped value: null by default for a reference type T, and T's default for a value
        /// type.
        /// </summary>
        public T Data;
    }
}
