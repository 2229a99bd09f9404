// Stand-in for Unity's 2D physics (UnityEngine): bodies, colliders and joints hold their values; nothing is simulated.
namespace UnityEngine
{
    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public bool simulated { get; set; } = true;
        public float mass { get; set; } = 1f;
        public float gravityScale { get; set; } = 1f;
        /// <summary>
        /// The transform moves at once in this stub. Unity moves the body during the next physics
        /// step.
        /// </summary>
        public void MovePosition(Vector2 p) => transform.position = new Vector3(p.x, p.y, transform.position.z);
        public void AddForce(Vector2 force) => velocity += force / mass * Time.fixedDeltaTime;
        public void AddTorque(float torque) => angularVelocity += torque / mass;
    }
    public abstract class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }
        public virtual Bounds bounds => new Bounds(transform.position + (Vector3)offset, Vector3.zero);
    }
    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        public override Bounds bounds => new Bounds(transform.position + (Vector3)offset, Vector3.Scale(size, transform.lossyScale));
    }
    public sealed class HingeJoint2D : Behaviour { public Rigidbody2D connectedBody { get; set; } }
    public class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public GameObject gameObject => collider?.gameObject;
        public Transform transform => collider?.transform;
    }
}
