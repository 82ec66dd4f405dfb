// Stand-in for CommonWPFLib.Windows.StageWindow with its Stage and Hud (WPF overlay over the remote desktop): keeps the stage size and lays out the HUD rectangle.
using System;
using System.Drawing;
using CommonLib.ChannelMessages;

namespace CommonWPFLib.Windows
{
    public class StageWindow : System.Windows.Window
    {
        public Stage Stage { get; } = new Stage();
    }

    public class Stage
    {
        public event EventHandler OnCompleted;

        public Hud Hud { get; } = new Hud();

        public Size StageSize { get; private set; }

        public Size DesktopSize { get; private set; }

        /// <summary>
        /// Lays the HUD rectangle out over the middle quarter of the stage.
        /// </summary>
        public void Init(int stageWidth, int stageHeight, int desktopWidth, int desktopHeight, int screenWidth, int screenHeight, bool debug)
        {
            StageSize = new Size(stageWidth, stageHeight);
            DesktopSize = new Size(desktopWidth, desktopHeight);
            StageReset();
        }

        public void StageReset()
        {
            Hud.Rectangle = new Rectangle(StageSize.Width / 4, StageSize.Height / 4, StageSize.Width / 2, StageSize.Height / 2);
            Hud.DesktopScale = StageSize.Width > 0 && StageSize.Height > 0
                ? new SizeF((float)DesktopSize.Width / StageSize.Width, (float)DesktopSize.Height / StageSize.Height)
                : new SizeF(1, 1);
        }

        /// <summary>
        /// The animation counts as completed at once.
        /// </summary>
        public void handleAnimationRequest(AnimationRequest animationRequest)
        {
            OnCompleted?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Hud
    {
        /// <summary>
        /// The HUD rectangle in stage pixels.
        /// </summary>
        public Rectangle Rectangle { get; set; }

        public SizeF DesktopScale { get; set; } = new SizeF(1, 1);

        public void EnableEditMode()
        {
        }

        public void DisableEditMode()
        {
        }

        /// <summary>
        /// The HUD rectangle in remote desktop pixels as "x,y,width,height".
        /// </summary>
        public string GetCoordinates()
        {
            return string.Format("{0},{1},{2},{3}",
                (int)(Rectangle.X * DesktopScale.Width), (int)(Rectangle.Y * DesktopScale.Height),
                (int)(Rectangle.Width * DesktopScale.Width), (int)(Rectangle.Height * DesktopScale.Height));
        }

        public void UnBlock()
        {
        }
    }
}
