namespace LLJoyGUI
{
	using System;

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
