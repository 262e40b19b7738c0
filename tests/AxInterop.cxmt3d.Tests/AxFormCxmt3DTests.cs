/*
 * Checks the AxFormCxmt3D wrapper without a live ActiveX control behind it. The first test expects
 * calls that reach the control to throw, while Enabled keeps working. The other tests wrap a form
 * in AxFormCxmt3DEventMulticaster and call its IActiveFormXEvents methods directly, as the control
 * would. They then check which form events fire, in what order, and with what sender and
 * arguments.
 */
namespace Axcxmt3d.Tests
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Xunit;

    public class AxFormCxmt3DTests
    {
        [Fact]
        public void WithNoControlAttachedCallsThrowAndEnabledAnswersFromTheHost()
        {
            using (AxFormCxmt3D form = new AxFormCxmt3D())
            {
                // The wrapper is never put on a shown form, so no control exists yet; a method
                // call, a property get and a property set each throw.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => form.InputAction("load", "model.3d"));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => form.Caption);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => form.BorderWidth = 2);
                // Enabled does not throw: it defaults to true and keeps the value written to it.
                Assert.True(form.Enabled);
                form.Enabled = false;
                Assert.False(form.Enabled);
            }
        }
    }

    public class AxFormCxmt3DEventMulticasterTests
    {
        [Fact]
        public void OnOutputReachesTheHostInOrderWithTheFormAsSender()
        {
            using (AxFormCxmt3D form = new AxFormCxmt3D())
            {
                List<string> received = new List<string>();
                form.OnOutput += (sender, e) =>
                {
                    // The sender must be the wrapper itself, not the multicaster that forwarded
                    // the call.
                    Assert.Same(form, sender);
                    received.Add(e.command + "=" + e.data);
                };
                // Calling the sink directly acts as the control raising its events.
                cxmt3d.IActiveFormXEvents sink = new AxFormCxmt3DEventMulticaster(form);

                sink.OnOutput("selected", "part 7");
                sink.OnOutput("rotated", "90");

                Assert.Equal(new[] { "selected=part 7", "rotated=90" }, received);
            }
        }

        [Fact]
        public void OnKeyPressHandsTheHandlersKeyBackToTheControl()
        {
            using (AxFormCxmt3D form = new AxFormCxmt3D())
            {
                short seen = 0;
                form.OnKeyPress += (sender, e) =>
                {
                    seen = e.key;
                    // OnKeyPress takes the key by ref, so this change must reach the caller's
                    // variable.
                    e.key = (short)'B';
                };
                cxmt3d.IActiveFormXEvents sink = new AxFormCxmt3DEventMulticaster(form);
                short key = (short)'a';

                sink.OnKeyPress(ref key);

                Assert.Equal((short)'a', seen);
                Assert.Equal((short)'B', key);
            }
        }

        [Fact]
        public void EachFormEventRaisesItsOwnEvent()
        {
            using (AxFormCxmt3D form = new AxFormCxmt3D())
            {
                List<string> raised = new List<string>();
                form.OnActivate += (sender, e) => raised.Add("Activate");
                form.OnClick += (sender, e) => raised.Add("Click");
                form.OnCreate += (sender, e) => raised.Add("Create");
                form.OnDblClick += (sender, e) => raised.Add("DblClick");
                form.OnDestroy += (sender, e) => raised.Add("Destroy");
                form.OnDeactivate += (sender, e) => raised.Add("Deactivate");
                form.OnPaint += (sender, e) => raised.Add("Paint");
                cxmt3d.IActiveFormXEvents sink = new AxFormCxmt3DEventMulticaster(form);

                sink.OnActivate();
                sink.OnClick();
                sink.OnCreate();
                sink.OnDblClick();
                sink.OnDestroy();
                sink.OnDeactivate();
                sink.OnPaint();

                // The list matches the call order only if each sink method raises its own event
                // once and no other.
                Assert.Equal(new[] { "Activate", "Click", "Create", "DblClick", "Destroy", "Deactivate", "Paint" }, raised);
            }
        }
    }
}
