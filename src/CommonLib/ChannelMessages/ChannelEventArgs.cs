/*
 * Event argument wrappers, one per channel message, each exposing the received message as a
 * settable property; HelloResponseEventArgs carries no data.
 */
using System;

namespace CommonLib.ChannelMessages
{
    public class HelloResponseEventArgs : EventArgs
    {
    }

    public class OnMenuResponseEventArgs : EventArgs
    {
        public MenuResponse MenuResponse { get; set; }
    }

    public class OnSoftwareRequestEventArgs : EventArgs
    {
        public SoftwareRequest SoftwareRequest { get; set; }
    }

    public class OnAnimationRequestEventArgs : EventArgs
    {
        public AnimationRequest AnimationRequest { get; set; }
    }

    public class OnAutomationResponseEventArgs : EventArgs
    {
        public AutomationResponse AutomationResponse { get; set; }
    }
}
