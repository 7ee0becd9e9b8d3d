namespace LLJoyGUI
{
	using System;

	/// <summary>
	/// The animations of the mascot label; None is the idle picture.
	/// </summary>
	public enum AnimationKind
	{
		None,
		Walking,
		Happy,
		Bye,
		Bad,
		Good,
		Hit,
		DoubleHit,
		Wakeup,
	}

	public delegate void FinishedAnimationEventHandler(object sender, AnimateEventArgs e);

	/// <summary>
	/// Carries the kind of animation that has just reached its final scene.
	/// </summary>
	public class AnimateEventArgs : EventArgs
	{
        AnimationKind animation;
		public AnimateEventArgs(AnimationKind animation)
		{
			this.animation = animation;
		}

        public AnimationKind AnimationKind
        {
            get { return animation; }
        }
	}
}
