/*
 * Data for a fling gesture: its velocity, previous velocity and distance. When the velocity has
 * equal magnitudes on both axes, both IsHorizontal and IsVertical are true.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class FlingInfo : GestureInfo<FlingInfo>
	{
		public Vector2 Velocity { get; private set; }
		public Vector2 LastVelocity { get; private set;}
		public Vector2 Distance { get; private set; }
		public bool IsHorizontal { get { return Mathf.Abs(Velocity.x) >= Mathf.Abs(Velocity.y); } }
		public bool IsVertical { get { return Mathf.Abs(Velocity.x) <= Mathf.Abs(Velocity.y); } }

        public FlingInfo Init(GestureHandlers handler, Vector3 position, Vector2 velocity, Vector2 lastVelocity, Vector2 distance)
        {
            Position = position;
            Velocity = velocity;
            LastVelocity = lastVelocity;
            Distance = distance;
            // Sets the handler and returns this instance through the generic base Init.
            return Init(handler, position);
        }

        public override void Reset()
        {
            base.Reset();
            Velocity = new Vector2();
            LastVelocity = new Vector2();
            Distance = new Vector2();
        }
	}
}
