/*
 * A widget with an explicitly set size. Its colour is multiplied by its parent widget's colour.
 * When the volume or pivot changes, the volume's origin is set from the pivot and the transform is
 * shifted so the box stays put. A gizmo draws its bounds.
 */
using UnityEngine;

namespace Dallato
{
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Fixed Widget")]
	public class FixedWidget : Widget
	{
		[SerializeField] Vector3 dimmensions = new Vector3();

		Volume last_volume = new Volume();
		
		public override void UpdateVolume()
		{
			Transform parent_transform = transform.parent;
			Widget parent_widget = null;
			
			if(parent_transform != null && (parent_widget = parent_transform.GetComponent<Widget>()) != null)
			{
				derivedColor = color * parent_widget.derivedColor;
				// An uninitialized parent marks this widget as uninitialized too.
				if(!parent_widget.isInitialized) { isInitialized = false; }
			}
			else
			{ derivedColor = color; }
			
			
			if(!volume.IsEqual( last_volume) || pivot != LastPivot)
			{
				last_volume.Set( volume );
				
				volume.X				 =  -volume.Width * pivot.x;
				volume.Y				 =  -volume.Height * pivot.y;
				volume.Z				 =  -volume.Depth * pivot.z;

				Vector3 pivotShift = pivot - LastPivot;
				
				// Compensates for the pivot change. For example, a width of 100 with pivot x
				// moving from 0 to 0.5 gives volume.X = -50 and moves localPosition by +50 on x.
				transform.localPosition += new Vector3(volume.Width * pivotShift.x, volume.Height * pivotShift.y, volume.Depth * pivotShift.z);
				
				hasChanged = true;
			}
		}

		protected override void Awake()
		{
			if (dimmensions != Vector3.zero)
			{
				volume.Width = dimmensions.x;
				volume.Height = dimmensions.y;
				volume.Depth = dimmensions.z;
				// Cleared after one use, so the serialized size is applied only once.
				dimmensions = Vector3.zero;
			}

			base.Awake();
		}

		void OnDrawGizmos()
		{	// Draw a bounding box onscreen
			Gizmos.color = new Color(1f, 1f, 1f, 0.4f);
			Gizmos.matrix = transform.localToWorldMatrix;
			
			Gizmos.DrawWireCube(new Vector3(volume.Width * (0.5f - pivot.x), volume.Height * (0.5f - pivot.y), volume.Depth * (0.5f - pivot.z)),
			                    new Vector3(volume.Width, volume.Height, volume.Depth));
		}
	}
}
