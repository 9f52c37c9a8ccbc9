/*
 * Holds the saved field values of several game scripts as plain data classes. Each class derives
 * from PersistentMonoBehaviour and has only public fields, with no logic. Tuning values are floats
 * and switches are bools. Links to other scene objects are stored as long numbers rather than
 * object references, so the code that reads these classes is the one that turns them back into
 * objects. Four of the classes add no fields and keep only what the base type holds.
 */
using UnityEngine.Battlehub.SL2;

namespace Battlehub.Cubeman.Battlehub.SL2
{
    public class PersistentGameCameraFollow : PersistentMonoBehaviour
    {
        public float distance;
        public float height;
        public float rotationDamping;
        public float heightDamping;
        /// <summary>
        /// The followed object is held as a long number, not as an object reference.
        /// </summary>
        public long target;
    }

    public class PersistentCubemanCharacter : PersistentMonoBehaviour
    {
        public bool Enabled;
        public float m_MovingTurnSpeed;
        public float m_StationaryTurnSpeed;
        public float m_JumpPower;
        public float m_GravityMultiplier;
        public float m_RunCycleLegOffset;
        public float m_MoveSpeedMultiplier;
        public float m_AnimSpeedMultiplier;
        public float m_GroundCheckDistance;
    }

    public class PersistentCubemanUserControl : PersistentMonoBehaviour
    {
        public long Cam;
        public bool HandleInput;
    }

    public class PersistentCubemenGame : PersistentMonoBehaviour
    {
        /// <summary>
        /// These five longs each stand for a link to another scene object; CurrentIndex is the only
        /// plain value in this class.
        /// </summary>
        public long TxtScore;
        public long TxtCompleted;
        public long TxtTip;
        public long BtnReplay;
        public long GameUI;
        public int CurrentIndex;
    }

    public class PersistentGameCharacter : PersistentMonoBehaviour
    {
        /// <summary>
        /// A link to another object, held as a long like the other cross-references in this file.
        /// </summary>
        public long Game;
    }

    /// <summary>
    /// This class and the three below declare no fields of their own, so only the base type's data
    /// is kept for them.
    /// </summary>
    public class PersistentGameFerry : PersistentMonoBehaviour { }

    public class PersistentGameFerryBehavior : PersistentMonoBehaviour { }

    public class PersistentGameFerryButton : PersistentMonoBehaviour { }

    public class PersistentGameGoal : PersistentMonoBehaviour { }
}
