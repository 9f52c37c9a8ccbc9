/*
 * Stores a game-view camera's viewport as a PersistentRect reference, which stays null until
 * assigned, together with its integer depth.
 */
using UnityEngine.Battlehub.SL2;

namespace Battlehub.RTEditor.Battlehub.SL2
{
    public class PersistentGameViewCamera : PersistentMonoBehaviour
    {
        public PersistentRect Rect;
        public int Depth;
    }
}
