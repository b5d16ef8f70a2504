namespace AxTKDRAWCADLib {
    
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
    
    public delegate void _DTKDrawCADEvents_DoSizeEventHandler(object sender, _DTKDrawCADEvents_DoSizeEvent e);
    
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
}
