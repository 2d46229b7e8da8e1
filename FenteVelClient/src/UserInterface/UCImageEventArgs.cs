using System;
using System.Drawing;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Carries the key of the image that finished loading and the image itself.
    /// </summary>
    public class UCImageEventArgs : EventArgs
    {
        string m_Key;
        Image m_Image;

        public string Key
        {
            get { return m_Key; }
        }

        public Image Image
        {
            get { return m_Image; }
        }

        public UCImageEventArgs(string key, Image image)
        {
            m_Key = key;
            m_Image = image;
        }
    }
}
