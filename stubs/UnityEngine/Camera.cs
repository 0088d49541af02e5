// Stand-in for the Unity engine's Camera: an orthographic camera of size 1 at the origin.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        // Screen pixels to world units: the screen's centre is 0, half its height is 1; z is kept.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float half = Screen.height / 2f;
            return new Vector3((position.x - Screen.width / 2f) / half, (position.y - half) / half, position.z);
        }
    }
}
