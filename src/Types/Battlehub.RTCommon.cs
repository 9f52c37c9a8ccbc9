/*
 * Declares the BoundsType enumeration, which PersistentExposeToEditor stores in a field of the
 * same name.
 */
namespace Battlehub.RTCommon
{
    public enum BoundsType { }
}
