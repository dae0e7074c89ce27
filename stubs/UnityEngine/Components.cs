// Stand-in for the Unity engine: the camera, sprite and 2D physics components, holding only their data.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        // The Camera on the object tagged MainCamera.
        public static Camera main
        {
            get
            {
                GameObject camera = GameObject.FindWithTag("MainCamera");
                return camera == null ? null : camera.GetComponent<Camera>();
            }
        }
    }

    public class SpriteRenderer : Component
    {
        public bool enabled = true;
    }

    public class Collider2D : Behaviour
    {
    }

    public class Rigidbody2D : Component
    {
        public bool isKinematic;
    }

    public class HingeJoint2D : Behaviour
    {
        public Rigidbody2D connectedBody;
    }
}
