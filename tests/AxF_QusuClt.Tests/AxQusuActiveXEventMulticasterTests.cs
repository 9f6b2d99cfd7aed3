/*
 * Calls AxQusuActiveXEventMulticaster through IQusuActiveXEvents, as the control would. The test
 * checks that each call raises its own wrapper event once, in call order, with the wrapper as
 * sender.
 */
namespace AxF_QusuClt.Tests
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    public class AxQusuActiveXEventMulticasterTests
    {
        [Fact]
        public void EachControlEventReachesItsWrapperEvent()
        {
            AxQusuActiveX ax = new AxQusuActiveX();
            List<string> raised = new List<string>();
            // Local function that builds a handler for one event name, so each subscription below
            // records which event fired.
            EventHandler record(string name) => (sender, e) => { Assert.Same(ax, sender); raised.Add(name); };
            ax.OnActivate += record("OnActivate");
            ax.OnClick += record("OnClick");
            ax.OnCreate += record("OnCreate");
            ax.OnDblClick += record("OnDblClick");
            ax.OnDestroy += record("OnDestroy");
            ax.OnDeactivate += record("OnDeactivate");
            ax.OnPaint += record("OnPaint");
            ax.OnKeyPress += (sender, e) =>
            {
                Assert.Same(ax, sender);
                raised.Add("OnKeyPress:" + e.key);
                // Zeroing the key here must reach the caller's variable through the sink's ref
                // write-back, which is checked at the end.
                e.key = 0;
            };

            F_QusuClt.IQusuActiveXEvents sink = new AxQusuActiveXEventMulticaster(ax);
            sink.OnActivate();
            sink.OnClick();
            sink.OnCreate();
            sink.OnDblClick();
            sink.OnDestroy();
            sink.OnDeactivate();
            // The handler records 13, then sets the key to 0.
            short key = 13;
            sink.OnKeyPress(ref key);
            sink.OnPaint();

            // A sink method wired to the wrong event would put a wrong name or order in this list.
            Assert.Equal(new[] { "OnActivate", "OnClick", "OnCreate", "OnDblClick", "OnDestroy", "OnDeactivate", "OnKeyPress:13", "OnPaint" }, raised);
            Assert.Equal(0, key);
        }
    }
}
