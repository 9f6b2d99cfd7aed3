/*
 * Checks the wrapper with no control attached. Members that go to the control throw
 * AxHost.InvalidActiveXStateException. Enabled and Font answer from the host side instead.
 */
namespace AxF_QusuClt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Xunit;

    public class AxQusuActiveXTests
    {
        [Fact]
        public void MembersThrowWhileNoControlIsAttached()
        {
            AxQusuActiveX ax = new AxQusuActiveX();
            // Each key is the exception text the test expects for its action: the access kind
            // (PropertyGet, PropertySet or Invoke), a colon and the member name.
            var cases = new Dictionary<string, Action>
            {
                { "PropertyGet:Host", () => { var v = ax.Host; } },
                { "PropertySet:UserName", () => ax.UserName = "alice" },
                { "PropertyGet:CtlCompanyName", () => { var v = ax.CtlCompanyName; } },
                { "PropertySet:Color", () => ax.Color = System.Drawing.Color.Red },
                { "PropertyGet:Active", () => { var v = ax.Active; } },
                { "PropertySet:ActionType", () => ax.ActionType = (F_QusuClt.TActionType) 1 },
                { "Invoke:SetupQUSU", () => ax.SetupQUSU() },
                { "Invoke:DoQUSU", () => ax.DoQUSU() },
                { "Invoke:Start", () => ax.Start() },
                { "Invoke:Finish", () => ax.Finish() },
            };
            foreach (var c in cases)
            {
                var e = Assert.Throws<AxHost.InvalidActiveXStateException>(c.Value);
                // The test expects ToString to give only that kind-and-member text, for example
                // "Invoke:Start", with no stack trace.
                Assert.Equal(c.Key, e.ToString());
            }
        }

        [Fact]
        public void EnabledAndFontFallBackToTheHostBeforeCreation()
        {
            AxQusuActiveX ax = new AxQusuActiveX();
            // The value set here must read back even though no control exists.
            ax.Enabled = false;
            Assert.False(ax.Enabled);
            // A new Control's Font is the default font, so the wrapper is expected to report that
            // default.
            Assert.Equal(new Control().Font, ax.Font);
        }
    }
}
