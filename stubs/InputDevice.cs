// Stand-in for the RawInput library (InputDevice), which reads each keyboard through Win32 raw
// input. Mono on Linux has none: the one keyboard is the one that X gives the program, and every
// key pressed while the program has the focus reaches it through a message filter.
using System;
using System.Collections;
using System.Windows.Forms;

namespace RawInput
{
    public class InputDevice : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        // Handle of X's keyboard; large, so that it meets no Wiimote number.
        private static readonly IntPtr keyboard = new IntPtr(0x10041);

        public Hashtable deviceList = new Hashtable();

        public delegate void DeviceEventHandler(object sender, KeyControlEventArgs e);
        public event DeviceEventHandler KeyPressed;

        public InputDevice(IntPtr hwnd)
        {
            // Raw input stops with the window that asked for it.
            var window = Control.FromHandle(hwnd);
            Application.AddMessageFilter(this);
            window.HandleDestroyed += delegate { Application.RemoveMessageFilter(this); };
        }

        public int EnumerateDevices()
        {
            deviceList.Clear();
            deviceList[keyboard] = new DeviceInfo { deviceHandle = keyboard };
            return deviceList.Count;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN) && KeyPressed != null) {
                var key = new DeviceInfo { deviceHandle = keyboard, vKey = ((Keys)(int)m.WParam).ToString() };
                KeyPressed(this, new KeyControlEventArgs(key));
            }
            return false;
        }

        // The message filter has already seen every key.
        public void ProcessMessage(Message message)
        {
        }

        public class DeviceInfo
        {
            public IntPtr deviceHandle;
            public string vKey;
        }

        public class KeyControlEventArgs : EventArgs
        {
            public KeyControlEventArgs(DeviceInfo keyboard)
            {
                Keyboard = keyboard;
            }

            public DeviceInfo Keyboard { get; private set; }
        }
    }
}
