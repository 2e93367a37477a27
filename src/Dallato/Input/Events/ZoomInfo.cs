/*
 * Pooled event data for a zoom gesture, holding the starting and current distance next to the base
 * handler and position.
 */
using UnityEngine;

namespace Dallato.Input.Events {

    public class ZoomInfo : GestureInfo<ZoomInfo>  {

		public ZoomInfo()
		{

		}
		
		/// <summary>
		/// Sets both distances first, then returns the base Init result so the call can be chained.
		/// </summary>
		public ZoomInfo Init(GestureHandlers handler, Vector3 position, float initialDistance, float distance)
		{
			InitialDistance = initialDistance;
			Distance = distance;
			return Init(handler, position);
		}

		public override void Reset()
		{
			base.Reset();
			InitialDistance = 0;
			Distance = 0;
		}

		public float InitialDistance
		{
			get;
			private set;
		}

		public float Distance
		{
			get;
			private set;
		}

	}

}
