// Stand-in for WiiMouseUtils.WiimotesPipedComm, the link to the WiiMouse server and its Wiimotes,
// neither of which is here: the connected Wiimotes by number, none when the program starts. A
// Wiimote keeps its buttons, its rumble and the sound file it last played.
using System.Collections.Generic;

namespace WiiMouseUtils
{
    public class WiimotesPipedComm : Dictionary<int, WiimotesPipedComm.Wiimote>
    {
        public bool WiimoteExists(int id)
        {
            return ContainsKey(id);
        }

        public class Wiimote
        {
            public WiimotesData Data = new WiimotesData();
            public WiimoteInfo DeviceInfo = new WiimoteInfo();
            public bool Rumble;
            public string LastSound;

            public void ChangeWiimoteRumble(bool rumble)
            {
                Rumble = rumble;
            }

            public void PlayPCMSound(float start, float volume, string fileName, WiimotesData.PlayMode mode, int loops, int repeat)
            {
                LastSound = fileName;
            }
        }

        public class WiimoteInfo
        {
            public int ID;
        }

        public class WiimotesData
        {
            public bool WiimoteButton1, WiimoteButton2, WiimoteButtonA, WiimoteButtonB, WiimoteButtonHome,
                WiimoteButtonMinus, WiimoteButtonPlus, WiimoteDPadDown, WiimoteDPadLeft, WiimoteDPadRight, WiimoteDPadUp;

            public enum PlayMode
            {
                PLAYMODE_DONOTHING
            }
        }
    }
}
