/*
 * Holds the layout and state of a small button placed within a list item: where it sits, its size,
 * tooltip and image key, whether it is hovered or clicked, and how it is shown and anchored. It
 * has no drawing or input handling of its own, so these values are read and written from outside.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public class UCListItemButton
    {
        /// <summary>
        /// The button starts visible, anchored to the top-left and in VisibilityMode.Normal, while
        /// IsHovered and IsClicked start false.
        /// </summary>
        public UCListItemButton(Point location, Size size, string toolTip, string imageKey)
        {
            this.ImageKey = imageKey;
            this.Location = location;
            this.ToolTip = toolTip;
            this.Size = size;
            this.Visible = true;
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.VisibilityMode = VisibilityMode.Normal;
        }

        private Point location;
        public Point Location { 
            get => location; 
            set => location = value; 
        }

        private Size size;
        public Size Size { 
            get => size; 
            set => size = value; 
        }

        private string toolTip;
        public string ToolTip { 
            get => toolTip; 
            set => toolTip = value; 
        }

        /// <summary>
        /// A public field rather than a property, unlike the other members.
        /// </summary>
        public string ImageKey;

        private bool isHovered;
        public bool IsHovered { 
            get => isHovered; 
            set => isHovered = value; 
        }

        private bool isClicked;
        public bool IsClicked { 
            get => isClicked; 
            set => isClicked = value; 
        }

        private bool visible;
        public bool Visible { 
            get => visible; 
            set => visible = value; 
        }

        private VisibilityMode visibilityMode;
        public VisibilityMode VisibilityMode { 
            get => visibilityMode; 
            set => visibilityMode = value; 
        }

        /// <summary>
        /// Not derived from Location and Size and not set by the constructor, so it stays an empty
        /// Rectangle until assigned.
        /// </summary>
        private Rectangle buttonRectangle;
        public Rectangle ButtonRectangle { 
            get => buttonRectangle; 
            set => buttonRectangle = value; 
        }

        private AnchorStyles anchor;
        public AnchorStyles Anchor { 
            get => anchor; 
            set => anchor = value; 
        }
    }
}
