/*
 * Mirrors the event-system component hierarchy as plain field-holding classes, each deriving from
 * the persistent counterpart of its base type. Only the standalone input module adds fields of its
 * own; the others just extend the inheritance chain.
 */
using UnityEngine.Battlehub.SL2;

namespace UnityEngine.EventSystems.Battlehub.SL2
{
    public class PersistentBaseInputModule : PersistentUIBehaviour { }

    public class PersistentUIBehaviour : PersistentMonoBehaviour { }

    public class PersistentPointerInputModule : PersistentBaseInputModule { }

    public class PersistentBaseRaycaster : PersistentUIBehaviour { }

    public class PersistentEventSystem : PersistentUIBehaviour { }

    public class PersistentStandaloneInputModule : PersistentPointerInputModule
    {
        public bool forceModuleActive;
        public float inputActionsPerSecond;
        public float repeatDelay;
        public string horizontalAxis;
        public string verticalAxis;
        public string submitButton;
        public string cancelButton;
    }
}
