namespace AxF_QusuClt
{
    using System;

    /// <summary>
    /// The sink that CreateSink advises on the control. Each event from the control is raised on
    /// the wrapper, with the wrapper as sender.
    /// </summary>
    public class AxQusuActiveXEventMulticaster : F_QusuClt.IQusuActiveXEvents
    {
        private AxQusuActiveX parent;

        public AxQusuActiveXEventMulticaster(AxQusuActiveX parent)
        {
            this.parent = parent;
        }

        public virtual void OnActivate()
        {
            this.parent.RaiseOnOnActivate(this.parent, new System.EventArgs());
        }

        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, new System.EventArgs());
        }

        public virtual void OnCreate()
        {
            this.parent.RaiseOnOnCreate(this.parent, new System.EventArgs());
        }

        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, new System.EventArgs());
        }

        public virtual void OnDestroy()
        {
            this.parent.RaiseOnOnDestroy(this.parent, new System.EventArgs());
        }

        public virtual void OnDeactivate()
        {
            this.parent.RaiseOnOnDeactivate(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// Writes back the key that the handlers leave in the event, so a handler can change or
        /// swallow it.
        /// </summary>
        public virtual void OnKeyPress(ref short Key)
        {
            IQusuActiveXEvents_OnKeyPressEvent keyPressEvent = new IQusuActiveXEvents_OnKeyPressEvent(Key);
            this.parent.RaiseOnOnKeyPress(this.parent, keyPressEvent);
            Key = keyPressEvent.key;
        }

        public virtual void OnPaint()
        {
            this.parent.RaiseOnOnPaint(this.parent, new System.EventArgs());
        }
    }

    public delegate void IQusuActiveXEvents_OnKeyPressEventHandler(object sender, IQusuActiveXEvents_OnKeyPressEvent e);

    public class IQusuActiveXEvents_OnKeyPressEvent
    {
        public short key;

        public IQusuActiveXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
}
