// Stand-in for WPF's System.Windows.Input.Keyboard (PresentationCore), which Mono does not have.
// The keyboard is a device: this class only answers IsKeyDown and IsKeyUp, from the key messages
// that the Windows Forms message loop sees (WM_KEYDOWN and WM_KEYUP carry the virtual key).
using System.Collections.Generic;
using System.Windows.Forms;

namespace System.Windows.Input
{
    public static class Keyboard
    {
        private static readonly HashSet<Key> Down = new HashSet<Key>();

        static Keyboard()
        {
            Application.AddMessageFilter(new KeyMessageFilter());
        }

        public static bool IsKeyDown(Key key)
        {
            lock (Down)
            {
                return Down.Contains(key);
            }
        }

        public static bool IsKeyUp(Key key)
        {
            return !IsKeyDown(key);
        }

        /// <summary>
        /// Records a key as held or released; the message filter calls it for every key message.
        /// </summary>
        public static void SetKeyState(Key key, bool isDown)
        {
            lock (Down)
            {
                if (isDown)
                {
                    Down.Add(key);
                }
                else
                {
                    Down.Remove(key);
                }
            }
        }

        private class KeyMessageFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // The virtual key is a Windows Forms Keys value; Key has the same names for the
                // letters, digits and Escape (Mono's KeyInterop does not map them).
                Key key;
                if ((m.Msg == 0x100 || m.Msg == 0x101) && Enum.TryParse(((Keys)(int)m.WParam.ToInt64()).ToString(), out key))
                {
                    SetKeyState(key, m.Msg == 0x100);
                }
                return false;
            }
        }
    }
}
