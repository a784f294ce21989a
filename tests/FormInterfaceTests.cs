/*
 * Calls FormInterface's window handlers through a small subclass and checks that ActivatedEvent
 * receives the function ID and sender, and that a CancelEvent subscriber can veto a close.
 */
using System;
using System.ComponentModel;
using DMS.Common.PlugInInterface;
using Xunit;

public class FormInterfaceTests
{
    // A plug-in screen whose window handlers call the base class.
    class Screen : FormInterface
    {
        public void Activated(object sender) { FrmWindow_Activated("F001", sender, EventArgs.Empty); }
        public void Closing(CancelEventArgs e) { FrmWindow_Closing("F001", this, e); }
    }

    [Fact]
    public void ActivationTellsTheHostTheFunctionIDAndSender()
    {
        var screen = new Screen();
        // This call comes before any subscriber exists, so the test also fails if a missing
        // subscriber throws.
        screen.Activated(this);
        string id = null; object from = null;
        screen.ActivatedEvent += (f, s, e) => { id = f; from = s; };
        screen.Activated(this);
        Assert.Equal("F001", id);
        Assert.Same(this, from);
    }

    [Fact]
    public void HostCanVetoAClose()
    {
        var screen = new Screen();
        var e = new CancelEventArgs();
        screen.Closing(e);
        Assert.False(e.Cancel);
        screen.CancelEvent += (f, s, a) => a.Cancel = f == "F001";
        // The same args object is reused, so Cancel can only become true through the subscriber.
        screen.Closing(e);
        Assert.True(e.Cancel);
    }
}
