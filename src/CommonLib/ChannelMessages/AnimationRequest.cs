namespace CommonLib.ChannelMessages
{
    /// <summary>
    /// Asks the stage to show an animation.
    /// </summary>
    public class AnimationRequest
    {
        public string AnimationType { get; set; }
        public string Effect { get; set; }
        public string AnimationInstance { get; set; }
    }
}
