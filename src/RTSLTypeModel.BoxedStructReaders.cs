/*
 * Adapts typed struct readers to an object-based signature. Each method takes an existing value as
 * a boxed object and unboxes it to its exact struct type, or uses that type's default when it is
 * null. It then passes the value and the ProtoReader to the matching typed Read overload of this
 * class and returns the resulting struct boxed as object. Every method does the null check before
 * the cast and holds no state between calls. The reader is passed through unchanged, so the stream
 * position is left to the caller and to Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public sealed partial class RTSLTypeModel : TypeModel
{

	/// <summary>
	/// The caller must pass either null or a boxed ParticleSystem.CollisionModule. Any other boxed
	/// type, including another module, makes the unboxing cast throw InvalidCastException before
	/// Read is reached.
	/// </summary>
	internal static object ReadBoxedCollisionModule(object value, ProtoReader source)
	{
		// The null test has to come first, because unboxing a null reference to a struct throws
		// NullReferenceException rather than producing a default.
		if (value != null)
		{
			return Read((ParticleSystem.CollisionModule)value, source);
		}
		// Here Read starts from a module with every field zeroed. The struct Read returns is boxed
		// into a new object. This method never writes into the box it received, so callers must
		// use the return value rather than expect their original object to change.
		return Read(default(ParticleSystem.CollisionModule), source);
	}

	internal static object ReadBoxedColorBySpeedModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.ColorBySpeedModule)value, source);
		}
		return Read(default(ParticleSystem.ColorBySpeedModule), source);
	}

	internal static object ReadBoxedColorOverLifetimeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.ColorOverLifetimeModule)value, source);
		}
		return Read(default(ParticleSystem.ColorOverLifetimeModule), source);
	}

	internal static object ReadBoxedCustomDataModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.CustomDataModule)value, source);
		}
		return Read(default(ParticleSystem.CustomDataModule), source);
	}

	internal static object ReadBoxedEmissionModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.EmissionModule)value, source);
		}
		return Read(default(ParticleSystem.EmissionModule), source);
	}

	internal static object ReadBoxedExternalForcesModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.ExternalForcesModule)value, source);
		}
		return Read(default(ParticleSystem.ExternalForcesModule), source);
	}

	internal static object ReadBoxedForceOverLifetimeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.ForceOverLifetimeModule)value, source);
		}
		return Read(default(ParticleSystem.ForceOverLifetimeModule), source);
	}

	internal static object ReadBoxedInheritVelocityModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.InheritVelocityModule)value, source);
		}
		return Read(default(ParticleSystem.InheritVelocityModule), source);
	}

	internal static object ReadBoxedLightsModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.LightsModule)value, source);
		}
		return Read(default(ParticleSystem.LightsModule), source);
	}

	internal static object ReadBoxedLimitVelocityOverLifetimeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.LimitVelocityOverLifetimeModule)value, source);
		}
		return Read(default(ParticleSystem.LimitVelocityOverLifetimeModule), source);
	}

	internal static object ReadBoxedMainModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.MainModule)value, source);
		}
		return Read(default(ParticleSystem.MainModule), source);
	}

	/// <summary>
	/// This wrapper serves a value that is not a module but follows the same contract. For example,
	/// a boxed curve is unboxed and handed to Read as the starting value, while null starts Read
	/// from default(ParticleSystem.MinMaxCurve).
	/// </summary>
	internal static object ReadBoxedMinMaxCurve(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.MinMaxCurve)value, source);
		}
		return Read(default(ParticleSystem.MinMaxCurve), source);
	}

	internal static object ReadBoxedMinMaxGradient(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.MinMaxGradient)value, source);
		}
		return Read(default(ParticleSystem.MinMaxGradient), source);
	}

	internal static object ReadBoxedNoiseModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.NoiseModule)value, source);
		}
		return Read(default(ParticleSystem.NoiseModule), source);
	}

	internal static object ReadBoxedRotationBySpeedModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.RotationBySpeedModule)value, source);
		}
		return Read(default(ParticleSystem.RotationBySpeedModule), source);
	}

	internal static object ReadBoxedRotationOverLifetimeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.RotationOverLifetimeModule)value, source);
		}
		return Read(default(ParticleSystem.RotationOverLifetimeModule), source);
	}

	internal static object ReadBoxedShapeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.ShapeModule)value, source);
		}
		return Read(default(ParticleSystem.ShapeModule), source);
	}

	internal static object ReadBoxedSizeBySpeedModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.SizeBySpeedModule)value, source);
		}
		return Read(default(ParticleSystem.SizeBySpeedModule), source);
	}

	internal static object ReadBoxedSizeOverLifetimeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.SizeOverLifetimeModule)value, source);
		}
		return Read(default(ParticleSystem.SizeOverLifetimeModule), source);
	}

	internal static object ReadBoxedSubEmittersModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.SubEmittersModule)value, source);
		}
		return Read(default(ParticleSystem.SubEmittersModule), source);
	}

	internal static object ReadBoxedTextureSheetAnimationModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.TextureSheetAnimationModule)value, source);
		}
		return Read(default(ParticleSystem.TextureSheetAnimationModule), source);
	}

	internal static object ReadBoxedTrailModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.TrailModule)value, source);
		}
		return Read(default(ParticleSystem.TrailModule), source);
	}

	internal static object ReadBoxedTriggerModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.TriggerModule)value, source);
		}
		return Read(default(ParticleSystem.TriggerModule), source);
	}

	internal static object ReadBoxedVelocityOverLifetimeModule(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.VelocityOverLifetimeModule)value, source);
		}
		return Read(default(ParticleSystem.VelocityOverLifetimeModule), source);
	}

	/// <summary>
	/// A null value gives default(Quaternion), whose x, y, z and w are all 0. That is not the
	/// identity rotation (0, 0, 0, 1), so Read receives a zero quaternion unless it sets the fields
	/// itself.
	/// </summary>
	internal static object ReadBoxedQuaternion(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((Quaternion)value, source);
		}
		return Read(default(Quaternion), source);
	}

	/// <summary>
	/// Worked case: a boxed Rect with x 1, y 2, width 3 and height 4 reaches Read as that same
	/// Rect. Null reaches it as a Rect with all four at 0.
	/// </summary>
	internal static object ReadBoxedRect(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((Rect)value, source);
		}
		return Read(default(Rect), source);
	}

	/// <summary>
	/// Null yields default(Scene) as the starting value. This method does not look up any loaded
	/// scene, so whatever Read returns is the only source of the result.
	/// </summary>
	internal static object ReadBoxedScene(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((Scene)value, source);
		}
		return Read(default(Scene), source);
	}

	/// <summary>
	/// The cast and the default both name SpriteState, so one wrapper accepts exactly one boxed
	/// type.
	/// </summary>
	internal static object ReadBoxedSpriteState(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((SpriteState)value, source);
		}
		return Read(default(SpriteState), source);
	}

	/// <summary>
	/// Any further struct type would need its own typed Read overload plus a wrapper of this same
	/// shape. In that wrapper the cast, the default and the overload must all name the same type,
	/// or the unboxing cast fails at run time.
	/// </summary>
	internal static object ReadBoxedBurst(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((ParticleSystem.Burst)value, source);
		}
		return Read(default(ParticleSystem.Burst), source);
	}
}
