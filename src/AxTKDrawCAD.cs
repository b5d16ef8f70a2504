namespace AxTKDRAWCADLib {
    
    public partial class AxTKDrawCAD {
        
        private TKDRAWCADLib._DTKDrawCAD ocx;
        
        private _DTKDrawCADEvents_DoMouseMoveEventHandler dv;
        
        private _DTKDrawCADEvents_DoRButtonDblClkEventHandler dw;
        
        private _DTKDrawCADEvents_DoRButtonDownEventHandler dx;
        
        private _DTKDrawCADEvents_DoRButtonUpEventHandler dy;
        
        private _DTKDrawCADEvents_DoSizeEventHandler dz;
        
        private _DTKDrawCADEvents_DoContextMenuEventHandler ea;
        
        private System.EventHandler eb;
        
        private _DTKDrawCADEvents_OnContextClickBackgroundEventHandler ec;
        
        private _DTKDrawCADEvents_OnContextClickLinkEventHandler ed;
        
        private _DTKDrawCADEvents_OnContextClickShapeEventHandler ee;
        
        private _DTKDrawCADEvents_DoInitShowLabelEventHandler ef;
        
        private _DTKDrawCADEvents_DoubleClickOnShapeEventHandler eg;
        
        private _DTKDrawCADEvents_OnClickOnShapeEventHandler eh;
        
        public AxTKDrawCAD() : 
                base("9022b790-b810-45b4-80bc-2d94eec5343c") {
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((TKDRAWCADLib._DTKDrawCAD)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}
