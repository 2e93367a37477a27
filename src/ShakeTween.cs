/*
 * Jitters an object's position for a fixed time. OnStarted records the start position and a
 * setter. DoAction then moves the object to a fresh random offset from that start on every step
 * and counts the time down. OnFinished puts the object back at the start.
 */
using UnityEngine;

public class ShakeTween : Tween
{
	private TweenPositionMode positionMode;
	private float time;
	private Vector3 amplitude;
	private Vector3 initPosition;
	private TweenDelegates.SetValueDelegate<Vector3> setPosition;
	/// <summary>
	/// Null unless the first constructor was used; then OnStarted reads the start from Target.
	/// </summary>
	private Vector3? forcedInitPosition;

	/// <summary>
	/// Constructor with init position
	/// </summary>
	/// <param name="positionMode">Local or Global</param>
	/// <param name="amplitude">Amplitude Vector3</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update methdo</param>
	/// <param name="initPosition">Custom init position value</param>
	public ShakeTween(TweenPositionMode positionMode, Vector3 initPosition, Vector3 amplitude, float time)
	{
		this.positionMode = positionMode;
		this.amplitude = amplitude;
		this.time = time;
		forcedInitPosition = initPosition;
	}

	/// <summary>
	/// Constructor without init position
	/// </summary>
	/// <param name="positionMode">Local or Global</param>
	/// <param name="amplitude">Amplitude Vector3</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	public ShakeTween(TweenPositionMode positionMode, Vector3 amplitude, float time)
	{
		this.positionMode = positionMode;
		this.amplitude = amplitude;
		this.time = time;
	}

	override public void OnStarted()
	{
		initPosition = forcedInitPosition.HasValue ? forcedInitPosition.Value : TweenValue.GetPositionGetter(positionMode)(Target);
		setPosition = TweenValue.GetPositionSetter(positionMode);
	}

	override public bool DoAction(float dt)
	{
		// Each component is Random.value (0 to 1) times amplitude, so amplitude (0.2, 0, 0) gives
		// x offsets from 0 to 0.2.
		Vector3 deltaPosition = new Vector3(Random.value * amplitude.x, Random.value * amplitude.y, Random.value * amplitude.z);
		setPosition(Target, initPosition + deltaPosition);

		// Time 0.5 with dt 0.2 returns true on the third step (0.3, 0.1, -0.1).
		time -= dt;
		return time <= 0;
	}

	override public void OnFinished()
	{
		// setPosition is null if OnStarted never ran, and then no restore happens.
		if (Target != null && setPosition != null)
			setPosition(Target, initPosition);
	}

	public void SetupInitPosition()
	{
	}
}
