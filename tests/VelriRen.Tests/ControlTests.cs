/*
 * Tests that drive the shell's module controls through the host controls beneath them and check
 * what a module would see. Some tests only start the host with TestShell.StartHost. Others write a
 * bare module and run their work inside TestShell.Run, then assert afterwards on values the action
 * captured. Where the host gives no public way to make an event happen, reflection reaches private
 * fields (the button's Events, the popup handler's _handler, PhoenixManager.m_Instance) or the
 * message loop's static FilterMessage. Every simulated mouse press uses 0x0201, the Windows
 * left-button-down message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AxBRIDENIAShel3ForDotNet;
using VelriRen.Private;
using VelriRen.Private.Phoenix_ns;
using WelvoVan;
using Xunit;

namespace VelriRen.Tests
{
    /// <summary>
    /// The shell's controls for modules over the host's own controls: web window, button, text,
    /// popup helper and script host.
    /// </summary>
    public class ControlTests
    {
        [Fact]
        public void NavigateRaisesTheWindowsNavigationEventsUnlessCancelled()
        {
            TestShell.StartHost();
            using (TWTShellWebWindow window = new TWTShellWebWindow())
            {
                List<string> events = new List<string>();
                bool cancel = false;
                // The handler reads cancel when the event fires, not when it was attached, so
                // setting cancel after the first Navigate affects only the second navigation.
                window.WBBeforeNavigate2 += (object sender, object pDisp, ref object url, ref object flags, ref object frame, ref object postData, ref object headers, ref bool c) =>
                {
                    events.Add("before " + url);
                    c = cancel;
                };
                window.WBNavigateComplete2 += (object sender, object pDisp, ref object url) => events.Add("complete " + url);
                window.WBTitleChange += (sender, text) => events.Add("title " + text);
                window.WBDocumentComplete += (object sender, object pDisp, ref object url) => events.Add("document " + url);

                window.Navigate("twtch://local/MOD/one.htm");
                cancel = true;
                // This navigation is cancelled, so the expected list ends with its "before" entry
                // and has no complete, title or document entries for two.htm.
                window.Navigate("twtch://local/MOD/two.htm");

                // The title event carries the URL itself, as the third expected entry shows.
                Assert.Equal(new[] { "before twtch://local/MOD/one.htm", "complete twtch://local/MOD/one.htm", "title twtch://local/MOD/one.htm",
                    "document twtch://local/MOD/one.htm", "before twtch://local/MOD/two.htm" }, events);
            }
        }

        [Fact]
        public void ButtonRaisesItsClickWhenTheHostsButtonReportsOne()
        {
            TestShell.StartHost();
            using (BRIDENIAShellButton button = new BRIDENIAShellButton())
            {
                List<object> clicks = new List<object>();
                button.BtnClick += (sender, e) => clicks.Add(sender);

                // The host's button calls OnClick on the handler it was given. Its event interface is
                // an embedded interop type of VelriRen, so the call is made late-bound here.
                TWTButtonCtrl native = (TWTButtonCtrl)TestShell.Find<Axinternal_Btn>(button).GetTWTSHELXObject();
                // Events is a non-public field of the host button, holding the handler that
                // BRIDENIAShellButton gave it.
                object events = typeof(TWTButtonCtrl).GetField("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(native);
                events.GetType().GetInterface("ITWTButtonCtrl_events").GetMethod("OnClick").Invoke(events, null);

                // The sender must be the shell's button, not the host control beneath it.
                Assert.Equal(new object[] { button }, clicks);
            }
        }

        /// <summary>
        /// Draws the control into a bitmap of its own size and counts pixels darker than half
        /// brightness; on a white background only drawn text should count.
        /// </summary>
        static int DarkPixels(Control control)
        {
            int dark = 0;
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5)
                            dark++;
            }
            return dark;
        }

        [Fact]
        public void TextShowsItsText()
        {
            // A module INI with only the [module] header is enough for TestShell.Run to start a
            // module.
            string module = TestShell.WriteModule("[module]\n");
            // withoutText starts at -1 so that the Equal(0) check fails if the action never ran.
            int withText = 0, withoutText = -1;

            Exception error = TestShell.Run(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module }, () =>
            {
                using (BRIDENIAShellText text = new BRIDENIAShellText { Size = new Size(200, 40), BackColor = Color.White })
                {
                    text.Text = "Pump 1 running";
                    withText = DarkPixels(text);
                    text.Text = string.Empty;
                    withoutText = DarkPixels(text);
                }
            });

            // Run hands back an exception from the run, and the assertions below are only
            // meaningful when it is null.
            Assert.Null(error);
            Assert.True(withText > 0);
            Assert.Equal(0, withoutText);
        }

        [Fact]
        public void WindowInSchemeFollowsItsBorderedControlWhenTheControlResizesItself()
        {
            string module = TestShell.WriteModule("[module]\n");
            Size size = Size.Empty;

            Exception error = TestShell.Run(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module }, () =>
            {
                using (BRIDENIAShellSchemeWithWindows scheme = new BRIDENIAShellSchemeWithWindows())
                {
                    // The Fixed3D border gives the control a bordered frame, the case the window
                    // in the scheme must follow.
                    Panel control = new Panel { BorderStyle = BorderStyle.Fixed3D, Size = new Size(100, 80) };
                    scheme.CreateWindowInScheme().AttachControl(control);
                    // The control resizes itself after it is attached; the assertion checks that
                    // it keeps 150 by 120 rather than being forced back to 100 by 80.
                    control.Size = new Size(150, 120);
                    size = control.Size;
                }
            });

            Assert.Null(error);
            Assert.Equal(new Size(150, 120), size);
        }

        [Fact]
        public void PopupHearsOfAClickOutsideItOnly()
        {
            using (Form popup = new Form())
            using (Control outside = new Control())
            using (BRIDENIAPopupDialogOutsideMouseHandler handler = new BRIDENIAPopupDialogOutsideMouseHandler())
            {
                int clicks = 0;
                handler.OutsideClick += (sender, e) => clicks++;
                handler.Register(popup);

                // The host's handler watches the message loop; here it is shown a press of the
                // left button in each window.
                IMessageFilter host = (IMessageFilter)typeof(BRIDENIAPopupDialogOutsideMouseHandler).GetField("_handler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(handler);
                // A press on the popup's own handle counts as inside, so no OutsideClick is
                // raised.
                Message inside = Message.Create(popup.Handle, 0x0201, IntPtr.Zero, IntPtr.Zero);
                host.PreFilterMessage(ref inside);
                Assert.Equal(0, clicks);
                // A press on any other window's handle is outside and raises OutsideClick once.
                Message outsidePress = Message.Create(outside.Handle, 0x0201, IntPtr.Zero, IntPtr.Zero);
                host.PreFilterMessage(ref outsidePress);
                Assert.Equal(1, clicks);
            }
        }

        [Fact]
        public void PopupHearsNoClickAfterDisposeAndOneAfterASecondRegister()
        {
            // The message loop's step that shows a message to the application's filters (Mono's).
            MethodInfo filter = typeof(Application).GetMethod("FilterMessage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            using (Form popup = new Form())
            using (Control outside = new Control())
            {
                int clicks = 0;
                // Not in a using block, because the test disposes it in the middle and checks what
                // happens afterwards.
                BRIDENIAPopupDialogOutsideMouseHandler handler = new BRIDENIAPopupDialogOutsideMouseHandler();
                handler.OutsideClick += (sender, e) => clicks++;
                object[] press = { Message.Create(outside.Handle, 0x0201, IntPtr.Zero, IntPtr.Zero) };

                handler.Register(popup);
                // A second Register of the same popup must not add a second filter: one press
                // below still counts once.
                handler.Register(popup);
                // Going through the loop's FilterMessage, not the handler directly, checks that
                // the handler is really registered with the application.
                filter.Invoke(null, press);
                Assert.Equal(1, clicks);

                // After Dispose the same press is no longer seen, so the count stays at 1.
                handler.Dispose();
                filter.Invoke(null, press);
                Assert.Equal(1, clicks);
            }
        }

        [Fact]
        public void PhoenixPopupLetsTheFirstClickReachTheEmptySearchWarning()
        {
            const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodInfo filter = typeof(Application).GetMethod("FilterMessage", Members);
            FieldInfo instance = typeof(PhoenixManager).GetField("m_Instance", Members);
            TestShell.StartHost();
            using (Form host = new Form())
            using (Phoenix phoenix = new Phoenix { Parent = host, Dock = DockStyle.Fill, Visible = true, Enabled = true })
            using (Timer user = new Timer { Interval = 100 })
            {
                // PhoenixManager finds the panel through this static field; the finally block
                // clears it so later tests do not see this instance.
                instance.SetValue(null, phoenix);
                try
                {
                    host.Show();
                    // Opens the search panel, whose Go button is clicked below with an empty
                    // search.
                    phoenix.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Search);
                    PhoenixPanel panel = (PhoenixPanel)typeof(Phoenix).GetField("m_PhoenixPanel", Members).GetValue(phoenix);
                    // Starts true so that the assertion fails if the timer never fired.
                    bool swallowed = true;
                    // While the warning is up the user presses on it.
                    user.Tick += (sender, e) =>
                    {
                        user.Stop();
                        // The warning is taken to be the newest open form.
                        Form warning = Application.OpenForms[Application.OpenForms.Count - 1];
                        object[] press = { Message.Create(warning.Handle, 0x0201, IntPtr.Zero, IntPtr.Zero) };
                        // FilterMessage returns true when a filter swallows the message; the press
                        // on the warning must pass.
                        swallowed = (bool)filter.Invoke(null, press);
                        // Closing the warning lets PerformClick return so the assertions can run.
                        warning.Close();
                    };
                    user.Start();
                    ((Button)panel.Search.Controls.Find("cmdGo", true)[0]).PerformClick();

                    Assert.False(swallowed);
                    // The panel must stay in its popup state after the warning was clicked.
                    Assert.Equal(PhoenixPanel.PanelStateEnum.Popup, panel.PanelState);
                }
                finally
                {
                    instance.SetValue(null, null);
                }
            }
        }

        [Fact]
        public void ScriptErrorReachesTheModuleAlsoInSilentMode()
        {
            using (AxScript.AxScript script = new AxScript.AxScript())
            {
                List<string> errors = new List<string>();
                script.AxScriptErr += (sender, e) => errors.Add(e.description);
                // Silent mode must still raise AxScriptErr, as the single non-empty error asserted
                // below shows.
                script.ErrorHandlingMode = AxScript.AXScriptErrHandling.TWTAXSEH_SILENT;

                Assert.True(script.Load("x = 1", AxScript.AXScriptLang.LANG_VBScript));
                // The source loads, but running it fails; that failure is the error the module
                // must receive.
                Assert.False(script.Run());

                Assert.Single(errors);
                Assert.False(string.IsNullOrEmpty(errors[0]));
            }
        }
    }
}
