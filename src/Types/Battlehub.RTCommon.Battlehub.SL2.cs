/*
 * Holds the saved state of an editor-exposure script: two selection events, its bounds settings,
 * and its selection, snapping and collider flags. The event type adds nothing to
 * PersistentUnityEventBase, so each event keeps only its m_calls array.
 */
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;

namespace Battlehub.RTCommon.Battlehub.SL2
{
    public class PersistentExposeToEditor : PersistentMonoBehaviour
    {
        public PersistentExposeToEditorUnityEvent Selected;
        public PersistentExposeToEditorUnityEvent Unselected;
        public long BoundsObject;
        public BoundsType BoundsType;
        public PersistentBounds CustomBounds;
        public bool CanSelect;
        public bool CanSnap;
        public bool AddColliders;
        /// <summary>
        /// The collider links are kept as longs; the array is null until it is assigned.
        /// </summary>
        public long[] Colliders;
    }

    public class PersistentExposeToEditorUnityEvent : PersistentUnityEventBase { }
}
