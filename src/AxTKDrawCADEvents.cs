/*
 * Gives each control event that carries values a delegate type and a class whose public fields
 * hold those values; DoDrawTableEvent, the one event without values, uses plain EventArgs.
 * AxTKDrawCADEventMulticaster implements _DTKDrawCADEvents. The control calls a multicaster method
 * with plain ints, and the method wraps them in a new event object. It then hands that object to
 * its parent AxTKDrawCAD's internal RaiseOn method, with the parent as sender, so handlers see the
 * wrapper control and not the sink. The event fields are mutable and one object is shared by every
 * handler of a single call, so a change made by an earlier handler is seen by later ones.
 */
namespace AxTKDRAWCADLib {
    
    /// <summary>
    /// x and y arrive exactly as the sink received them; nothing here converts, clamps or checks
    /// them.
    /// </summary>
    public delegate void _DTKDrawCADEvents_DoMouseMoveEventHandler(object sender, _DTKDrawCADEvents_DoMouseMoveEvent e);
    
    public class _DTKDrawCADEvents_DoMouseMoveEvent {
        
        public int x;
        public int y;
        
        public _DTKDrawCADEvents_DoMouseMoveEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DTKDrawCADEvents_DoRButtonDblClkEventHandler(object sender, _DTKDrawCADEvents_DoRButtonDblClkEvent e);
    
    public class _DTKDrawCADEvents_DoRButtonDblClkEvent {
        
        public int x;
        public int y;
        
        public _DTKDrawCADEvents_DoRButtonDblClkEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DTKDrawCADEvents_DoRButtonDownEventHandler(object sender, _DTKDrawCADEvents_DoRButtonDownEvent e);
    
    public class _DTKDrawCADEvents_DoRButtonDownEvent {
        
        public int x;
        public int y;
        
        public _DTKDrawCADEvents_DoRButtonDownEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DTKDrawCADEvents_DoRButtonUpEventHandler(object sender, _DTKDrawCADEvents_DoRButtonUpEvent e);
    
    public class _DTKDrawCADEvents_DoRButtonUpEvent {
        
        public int x;
        public int y;
        
        public _DTKDrawCADEvents_DoRButtonUpEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Each event has its own delegate type even where the argument fields match. A handler stored
    /// in a variable of one delegate type therefore cannot be added to another event without being
    /// wrapped.
    /// </summary>
    public delegate void _DTKDrawCADEvents_DoSizeEventHandler(object sender, _DTKDrawCADEvents_DoSizeEvent e);
    
    /// <summary>
    /// Uses cx and cy rather than x and y, copied from DoSize's arguments as given.
    /// </summary>
    public class _DTKDrawCADEvents_DoSizeEvent {
        
        public int cx;
        public int cy;
        
        public _DTKDrawCADEvents_DoSizeEvent(int cx, int cy) {
            this.cx = cx;
            this.cy = cy;
        }
    }
    
    public delegate void _DTKDrawCADEvents_DoContextMenuEventHandler(object sender, _DTKDrawCADEvents_DoContextMenuEvent e);
    
    public class _DTKDrawCADEvents_DoContextMenuEvent {
        
        public int x;
        public int y;
        
        public _DTKDrawCADEvents_DoContextMenuEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DTKDrawCADEvents_OnContextClickBackgroundEventHandler(object sender, _DTKDrawCADEvents_OnContextClickBackgroundEvent e);
    
    public class _DTKDrawCADEvents_OnContextClickBackgroundEvent {
        
        public int x;
        public int y;
        
        public _DTKDrawCADEvents_OnContextClickBackgroundEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DTKDrawCADEvents_OnContextClickLinkEventHandler(object sender, _DTKDrawCADEvents_OnContextClickLinkEvent e);
    
    /// <summary>
    /// shape is the number the control passed to OnContextClickLink, kept apart from the shape
    /// context event so that each has its own handlers.
    /// </summary>
    public class _DTKDrawCADEvents_OnContextClickLinkEvent {
        
        public int shape;
        
        public _DTKDrawCADEvents_OnContextClickLinkEvent(int shape) {
            this.shape = shape;
        }
    }
    
    public delegate void _DTKDrawCADEvents_OnContextClickShapeEventHandler(object sender, _DTKDrawCADEvents_OnContextClickShapeEvent e);
    
    public class _DTKDrawCADEvents_OnContextClickShapeEvent {
        
        public int shape;
        
        public _DTKDrawCADEvents_OnContextClickShapeEvent(int shape) {
            this.shape = shape;
        }
    }
    
    public delegate void _DTKDrawCADEvents_DoInitShowLabelEventHandler(object sender, _DTKDrawCADEvents_DoInitShowLabelEvent e);
    
    public class _DTKDrawCADEvents_DoInitShowLabelEvent {
        
        public int shape;
        
        public _DTKDrawCADEvents_DoInitShowLabelEvent(int shape) {
            this.shape = shape;
        }
    }
    
    public delegate void _DTKDrawCADEvents_DoubleClickOnShapeEventHandler(object sender, _DTKDrawCADEvents_DoubleClickOnShapeEvent e);
    
    public class _DTKDrawCADEvents_DoubleClickOnShapeEvent {
        
        public int shape;
        
        public _DTKDrawCADEvents_DoubleClickOnShapeEvent(int shape) {
            this.shape = shape;
        }
    }
    
    public delegate void _DTKDrawCADEvents_OnClickOnShapeEventHandler(object sender, _DTKDrawCADEvents_OnClickOnShapeEvent e);
    
    public class _DTKDrawCADEvents_OnClickOnShapeEvent {
        
        public int shape;
        
        public _DTKDrawCADEvents_OnClickOnShapeEvent(int shape) {
            this.shape = shape;
        }
    }
    
    /// <summary>
    /// Implements the event interface so that ConnectionPointCookie can register it as the sink.
    /// The methods are virtual, so a subclass can override one to see or drop an event before it
    /// reaches the control.
    /// </summary>
    public class AxTKDrawCADEventMulticaster : TKDRAWCADLib._DTKDrawCADEvents {
        
        /// <summary>
        /// Set once in the constructor and never checked. With a null parent, each sink method
        /// throws NullReferenceException.
        /// </summary>
        private AxTKDrawCAD parent;
        
        public AxTKDrawCADEventMulticaster(AxTKDrawCAD parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Traced: DoMouseMove(1, 2) reaches handlers with sender = parent, e.x = 1 and e.y = 2,
        /// which is what the events test checks.
        /// </summary>
        public virtual void DoMouseMove(int x, int y) {
            this.parent.RaiseOnDoMouseMove(this.parent, new _DTKDrawCADEvents_DoMouseMoveEvent(x, y));
        }
        
        public virtual void DoRButtonDblClk(int x, int y) {
            this.parent.RaiseOnDoRButtonDblClk(this.parent, new _DTKDrawCADEvents_DoRButtonDblClkEvent(x, y));
        }
        
        public virtual void DoRButtonDown(int x, int y) {
            this.parent.RaiseOnDoRButtonDown(this.parent, new _DTKDrawCADEvents_DoRButtonDownEvent(x, y));
        }
        
        public virtual void DoRButtonUp(int x, int y) {
            this.parent.RaiseOnDoRButtonUp(this.parent, new _DTKDrawCADEvents_DoRButtonUpEvent(x, y));
        }
        
        public virtual void DoSize(int cx, int cy) {
            this.parent.RaiseOnDoSize(this.parent, new _DTKDrawCADEvents_DoSizeEvent(cx, cy));
        }
        
        public virtual void DoContextMenu(int x, int y) {
            this.parent.RaiseOnDoContextMenu(this.parent, new _DTKDrawCADEvents_DoContextMenuEvent(x, y));
        }
        
        /// <summary>
        /// Passes the shared EventArgs.Empty instance rather than a new object. The events test
        /// compares against it by reference.
        /// </summary>
        public virtual void DoDrawTableEvent() {
            this.parent.RaiseOnDoDrawTableEvent(this.parent, System.EventArgs.Empty);
        }
        
        public virtual void OnContextClickBackground(int x, int y) {
            this.parent.RaiseOnOnContextClickBackground(this.parent, new _DTKDrawCADEvents_OnContextClickBackgroundEvent(x, y));
        }
        
        /// <summary>
        /// Raises only OnContextClickLink. The context-menu test depends on each context kind
        /// reaching only its own handlers.
        /// </summary>
        public virtual void OnContextClickLink(int shape) {
            this.parent.RaiseOnOnContextClickLink(this.parent, new _DTKDrawCADEvents_OnContextClickLinkEvent(shape));
        }
        
        public virtual void OnContextClickShape(int shape) {
            this.parent.RaiseOnOnContextClickShape(this.parent, new _DTKDrawCADEvents_OnContextClickShapeEvent(shape));
        }
        
        public virtual void DoInitShowLabel(int shape) {
            this.parent.RaiseOnDoInitShowLabel(this.parent, new _DTKDrawCADEvents_DoInitShowLabelEvent(shape));
        }
        
        public virtual void DoubleClickOnShape(int shape) {
            this.parent.RaiseOnDoubleClickOnShape(this.parent, new _DTKDrawCADEvents_DoubleClickOnShapeEvent(shape));
        }
        
        /// <summary>
        /// Program.cs calls this directly to act out a click without the control firing it.
        /// </summary>
        public virtual void OnClickOnShape(int shape) {
            this.parent.RaiseOnOnClickOnShape(this.parent, new _DTKDrawCADEvents_OnClickOnShapeEvent(shape));
        }
    }
}
