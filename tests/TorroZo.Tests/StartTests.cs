/*
 * Checks start-up: the height, group title and button labels that JoyUC.Init gives one panel; the
 * window title; which device lines get a control; and the message shown when no device is
 * attached.
 */
using System.Linq;
using System.Windows.Forms;
using SharpDX.DirectInput;
using Xunit;

namespace TorroZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void InitGivesHeightTitleAndPanelLabels()
        {
            using (new Rig(false, Rig.AP))
            {
                var dinput = new DirectInput();
                var joy = new JoyUC();
                // The first device is the 32-button AP panel, and Init returns 66 as its height.
                Assert.Equal(66, joy.Init(dinput, dinput.GetDevices(DeviceClass.GameControl, DeviceEnumerationFlags.AttachedOnly)[0]));
                Control box = joy.Controls[0];
                // The NUL padding of the instance name is removed, and the vendor and product ids
                // are joined in hex.
                Assert.Equal("PU AUTOPILOT PANEL : 16C005E1", box.Text);
                Assert.Equal(32, box.Controls.Count);
                Assert.Equal("AP5", box.Controls[4].Text);
                // The result is empty, so everything from the first NUL onward is dropped.
                Assert.Equal("", "\0PU AUTOPILOT".RemoveNuls());
            }
        }

        [Fact]
        public void WindowShowsVersionAndOneControlPerWorkingDevice()
        {
            // The "many" button count cannot be parsed, so that device is expected to get no
            // control, and the unknown STICK gets the plain "B" labels.
            using (var rig = new Rig(false, Rig.ADD, "PU G1000 MFD;16C0;05E5;many", Rig.MCDU, Rig.GP, Rig.GM, "STICK;0001;0002;4"))
            {
                Assert.Equal("TorroZo 1.0.0.0", rig.Form.Text);
                Assert.Equal(new[] { "ADD1", "M1", "GP1", "GM1", "B1" }, rig.Form.joys.Select(j => j.Controls[0].Controls[0].Text));
                // The height grows with the button count: 4 buttons give 46, 32 give 66, and 69 or
                // 72 give 126.
                Assert.Equal(new[] { 66, 126, 126, 126, 46 }, rig.Form.joys.Select(j => j.Height));
            }
            using (var rig = new Rig(false))
            {
                Assert.Equal("No panel attached.", rig.Form.panelJoys.Controls[0].Text);
            }
        }
    }
}
