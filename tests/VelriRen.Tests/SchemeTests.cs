/*
 * Tests the shell's scheme API. Schemes are made and killed through BRIDENIAShell, and controls
 * created on a scheme are found again by name as the very same wrapper objects. Other tests cover
 * control types of their own whose constructor and destructor hooks are overridden, global and
 * local tooltips, panels with an interior scheme, a viewer attached to a scheme, and mouse
 * capture. Each test starts the host with TestShell.StartHost before it uses BRIDENIAShell.
 */
using System;
using System.Drawing;
using System.Reflection;
using VelriRen.Private;
using Xunit;

namespace VelriRen.Tests
{
    public class SchemeTests
    {
        /// <summary>
        /// Static only: used for BRIDENIAShellInstance's private m_Instance.
        /// </summary>
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// Records calls to the three overridable hooks so the tests can see which ones the scheme
        /// runs and how often.
        /// </summary>
        class Gauge : SchemePicture
        {
            public int Constructed;
            public object[] List;
            public bool Destructed;

            /// <summary>
            /// Counts calls to the parameterless hook. Creating Pressure a second time leaves the
            /// count at 1.
            /// </summary>
            protected override void BRIDENIAConstructor() { Constructed++; }
            /// <summary>
            /// Receives the extra arguments given to CreateControl. It is not called when there are
            /// none, so List stays null.
            /// </summary>
            protected override void BRIDENIAConstructor(params object[] list) { List = list; }
            protected override void BRIDENIADestructor() { Destructed = true; }
        }

        /// <summary>
        /// Scheme type of its own, used to check that AddScheme and CreatePanelEx create the
        /// requested type and pass it its list.
        /// </summary>
        class Room : SchemeObject
        {
            public object[] List;

            protected override void BRIDENIAConstructor(params object[] list) { List = list; }
        }

        /// <summary>
        /// Panel whose interior scheme is a Room.
        /// </summary>
        class RoomPanel : SchemePanelEx<Room>
        {
        }

        [Fact]
        public void SchemeKeepsItsControlsAndGivesBackTheirWrappers()
        {
            TestShell.StartHost();
            SchemeObject scheme = BRIDENIAShell.AddScheme("Plant");
            // Three layers are added, and the picture below is put on layer 2.
            scheme.AddLayers(3);

            SchemePanel panel = scheme.CreatePanel("Tank");
            panel.Left = 40;
            panel.Width = 200;
            panel.CaptionText = "Tank 1";
            // The colour is compared by ToArgb below, because Color equality also compares how the
            // colour was made and not only its value.
            panel.ClientBackColor = Color.FromArgb(0, 0, 255);
            SchemePicture picture = scheme.CreatePicture("Valve");
            picture.PictureTSFName = "valve.bmp";
            picture.Layer = 2;
            SchemeText text = scheme.CreateText("Level");
            text.Text = "42 %";
            SchemeButton button = scheme.CreateButton("Start", TWTControlResidenceEnum.RESIDENCE_STATUSBAR);
            button.Text = "Start";
            button.Up = true;
            SchemePolygon pipe = scheme.CreatePolygon("Pipe");
            pipe.PointsCount = 3;
            // Point 1 of three is set here and read back by GetPointXY.
            pipe.SetPointXY(1, 25, 10);

            Assert.Equal(3, scheme.Layers);
            Assert.Equal(40, panel.Left);
            Assert.Equal(200, panel.Width);
            Assert.Equal("Tank 1", panel.CaptionText);
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), panel.ClientBackColor.ToArgb());
            Assert.Equal("valve.bmp", picture.PictureTSFName);
            Assert.Equal(2, picture.Layer);
            Assert.Equal("42 %", text.Text);
            Assert.Equal("Start", button.Text);
            Assert.True(button.Up);
            Assert.Equal(3, pipe.PointsCount);
            int x, y;
            pipe.GetPointXY(1, out x, out y);
            Assert.Equal(new[] { 25, 10 }, new[] { x, y });

            Assert.Equal("Level", text.Name);
            // The getters return the same wrapper objects that the Create methods returned.
            Assert.Same(panel, scheme.GetPanel("Tank"));
            Assert.Same(picture, scheme.GetPicture("Valve"));
            Assert.Same(text, scheme.GetText("Level"));
            Assert.Same(button, scheme.GetButton("Start"));
            Assert.Same(pipe, scheme.GetPolygon("Pipe"));
            Assert.Same(scheme, text.Scheme);
            Assert.Same(scheme, BRIDENIAShell.GetScheme("Plant"));

            // Killing the scheme leaves neither it nor its controls live, and a second kill
            // returns false.
            Assert.True(BRIDENIAShell.KillScheme("Plant"));
            Assert.False(scheme.IsLive());
            Assert.False(text.IsLive());
            Assert.Null(BRIDENIAShell.GetScheme("Plant"));
            Assert.False(BRIDENIAShell.KillScheme("Plant"));
        }

        [Fact]
        public void ControlOfOwnTypeIsMadeOnceWithItsListAndFoundAgain()
        {
            TestShell.StartHost();
            SchemeObject scheme = BRIDENIAShell.AddScheme("Plant");

            // The extra arguments 7 and "bar" go to the params hook.
            Gauge gauge = scheme.CreateControl<Gauge>("Pressure", TWTControlResidenceEnum.RESIDENCE_CLIENT, 7, "bar");
            Gauge plain = scheme.CreateControl<Gauge>("Flow");

            Assert.Equal(new object[] { 7, "bar" }, gauge.List);
            Assert.Null(plain.List);
            Assert.Same(gauge, scheme.GetPicture("Pressure"));
            // Creating a name that already exists returns the existing control. Its hooks do not
            // run again, so the list stays 7 and "bar".
            Assert.Same(gauge, scheme.CreateControl<Gauge>("Pressure", TWTControlResidenceEnum.RESIDENCE_CLIENT, 8));
            Assert.Equal(1, gauge.Constructed);
            Assert.Equal(new object[] { 7, "bar" }, gauge.List);
        }

        [Fact]
        public void DestroyedControlIsReleasedAndNoLongerFound()
        {
            TestShell.StartHost();
            SchemeObject scheme = BRIDENIAShell.AddScheme("Plant");
            Gauge gauge = scheme.CreateControl<Gauge>("Pressure");
            SchemeText text = scheme.CreateText("Level");

            gauge.Destroy();
            // A second Destroy of the same control is accepted.
            gauge.Destroy();

            Assert.True(gauge.Destructed);
            Assert.False(gauge.IsLive());
            Assert.Null(scheme.GetPicture("Pressure"));
            // Destroying one control leaves the other controls found and live.
            Assert.Same(text, scheme.GetText("Level"));
            Assert.True(text.IsLive());
        }

        [Fact]
        public void GlobalAndLocalTooltipsAreFoundRenamedAndDestroyed()
        {
            TestShell.StartHost();
            SchemeTooltip global = BRIDENIAShell.CreateGlobalTooltip("Hint");
            global.Text = "Open the valve";
            SchemeText text = BRIDENIAShell.AddScheme("Plant").CreateText("Level");
            // The text refers to the global tooltip by its name.
            text.GlobalTooltipName = "Hint";

            Assert.True(global.IsGlobalToolTip);
            Assert.Same(global, BRIDENIAShell.GetGlobalTooltip(text.GlobalTooltipName));
            // Rename moves the lookup to the new name, and the old name then finds nothing.
            global.Rename("ValveHint");
            Assert.Equal("ValveHint", global.Name);
            Assert.Same(global, BRIDENIAShell.GetGlobalTooltip("ValveHint"));
            Assert.Null(BRIDENIAShell.GetGlobalTooltip("Hint"));

            Assert.Null(text.Tooltip);
            // A local tooltip belongs to this text alone and is not global.
            SchemeTooltip local = text.CreateTooltip();
            local.Text = "Level in the tank";
            Assert.False(local.IsGlobalToolTip);
            Assert.Same(local, text.Tooltip);
            Assert.Equal("Level in the tank", text.Tooltip.Text);
            // DestroyTooltip clears the text's tooltip, and the tooltip is no longer live.
            text.DestroyTooltip();
            Assert.Null(text.Tooltip);
            Assert.False(local.IsLive());
        }

        [Fact]
        public void PanelExWrapsItsInteriorSchemeWithTheGivenType()
        {
            TestShell.StartHost();
            Room plant;
            // This overload makes a Room and passes the list to its constructor hook.
            BRIDENIAShell.AddScheme(out plant, "Plant", new object[] { "root" });

            RoomPanel panel;
            Room hall;
            // The panel is made on plant, and its interior Room gets its own list.
            plant.CreatePanelEx(out panel, out hall, "Hall", TWTControlResidenceEnum.RESIDENCE_CLIENT, null, new object[] { "hall" });

            Assert.Equal(new object[] { "root" }, plant.List);
            Assert.Equal(new object[] { "hall" }, hall.List);
            Assert.Same(hall, panel.InteriorScheme);
            // The interior scheme is one level below plant, so plant is both its exterior scheme
            // and its root scheme.
            Assert.Same(plant, hall.GetExteriorScheme());
            Assert.Same(plant, hall.GetRootScheme());
            SchemeText sign = hall.CreateText("Sign");
            Assert.Same(hall, sign.Scheme);
        }

        [Fact]
        public void ViewerGivesBackTheWrapperOfTheSchemeItIsAttachedTo()
        {
            TestShell.StartHost();
            SchemeObject scheme = BRIDENIAShell.AddScheme("Plant");
            // The viewer makes its scheme window only inside a running instance.
            FieldInfo instance = typeof(BRIDENIAShellInstance).GetField("m_Instance", Members);
            instance.SetValue(null, new BRIDENIAShellInstance());
            try
            {
                using (BRIDENIAShellScheme viewer = new BRIDENIAShellScheme())
                {
                    // A new viewer is attached to no scheme.
                    Assert.Null(viewer.AttachedScheme);
                    Assert.True(viewer.AttachToScheme("Plant", false));
                    Assert.Same(scheme, viewer.AttachedScheme);
                    // The scheme is drawn through a device context, a pointer here.
                    using (Bitmap bitmap = new Bitmap(40, 30))
                        viewer.RenderToBitmap(bitmap);
                    // Detaching leaves the scheme live, as checked after the viewer is disposed.
                    viewer.DetachFromScheme();
                    Assert.Null(viewer.AttachedScheme);
                }
            }
            finally
            {
                // Cleared in finally so the instance does not reach later tests.
                instance.SetValue(null, null);
            }
            Assert.True(scheme.IsLive());
        }

        [Fact]
        public void CaptureIsReleasedOnlyForItsOwner()
        {
            TestShell.StartHost();
            SchemeObject scheme = BRIDENIAShell.AddScheme("Plant");
            SchemePicture valve = scheme.CreatePicture("Valve");
            SchemeText level = scheme.CreateText("Level");

            valve.SetCapture();
            // ReleaseCapture for an object that does not hold capture leaves the capture where it
            // is.
            SchemeObject.ReleaseCapture(level);
            Assert.True(valve.IsCaptureOwner);
            SchemeObject.ReleaseCapture(valve);
            Assert.False(valve.IsCaptureOwner);

            level.SetCapture();
            // The call with no argument releases whichever object holds capture.
            SchemeObject.ReleaseCapture();
            Assert.False(level.IsCaptureOwner);
        }
    }
}
