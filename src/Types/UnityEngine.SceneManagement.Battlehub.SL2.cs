/*
 * PersistentScene holds no data: casting from a Scene gives an empty instance, and casting back
 * always gives default(Scene).
 */
namespace UnityEngine.SceneManagement.Battlehub.SL2
{
    public class PersistentScene
    {
        public static explicit operator PersistentScene(Scene source)
        {
            return new PersistentScene();
        }

        public static explicit operator Scene(PersistentScene source)
        {
            return default(Scene);
        }
    }
}
