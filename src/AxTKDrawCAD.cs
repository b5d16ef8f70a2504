/*
 * Hosts the drawing control through Windows Forms' AxHost and turns the control's COM events into
 * .NET events on this control. The constructor gives AxHost the control's class id.
 * AttachInterfaces casts the object AxHost holds to _DTKDrawCAD and keeps it in ocx. CreateSink
 * then uses ocx to connect an AxTKDrawCADEventMulticaster to the control's _DTKDrawCADEvents
 * connection point, so AttachInterfaces has to run first. An event then goes from the control to
 * the multicaster, then to one RaiseOn method here, then to the delegate in the matching private
 * field. All three overrides swallow every exception, so a failed step leaves its field unset
 * instead of throwing.
 */
namespace AxTKDRAWCADLib {
    
    public partial class AxTKDrawCAD {
        
        /// <summary>
        /// Set only by AttachInterfaces. It stays null on a fresh control when the held object is
        /// not a _DTKDrawCAD, because the failed cast is caught.
        /// </summary>
        private TKDRAWCADLib._DTKDrawCAD ocx;
        
        /// <summary>
        /// The sink registered with the connection point; each of its methods calls back into a
        /// RaiseOn method of this control. The tests read this private field by name through
        /// reflection.
        /// </summary>
        private AxTKDrawCADEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Made by CreateSink and used by DetachSink. If CreateSink failed or never ran, this is
        /// null, and DetachSink's Disconnect call throws NullReferenceException, which DetachSink
        /// catches.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each field from dv to eh holds the handlers that exactly one RaiseOn method below
        /// invokes. A field is null while no handler is attached.
        /// </summary>
        private _DTKDrawCADEvents_DoMouseMoveEventHandler dv;
        
        private _DTKDrawCADEvents_DoRButtonDblClkEventHandler dw;
        
        private _DTKDrawCADEvents_DoRButtonDownEventHandler dx;
        
        private _DTKDrawCADEvents_DoRButtonUpEventHandler dy;
        
        private _DTKDrawCADEvents_DoSizeEventHandler dz;
        
        private _DTKDrawCADEvents_DoContextMenuEventHandler ea;
        
        /// <summary>
        /// A plain EventHandler because RaiseOnDoDrawTableEvent passes no event values.
        /// </summary>
        private System.EventHandler eb;
        
        private _DTKDrawCADEvents_OnContextClickBackgroundEventHandler ec;
        
        private _DTKDrawCADEvents_OnContextClickLinkEventHandler ed;
        
        private _DTKDrawCADEvents_OnContextClickShapeEventHandler ee;
        
        private _DTKDrawCADEvents_DoInitShowLabelEventHandler ef;
        
        private _DTKDrawCADEvents_DoubleClickOnShapeEventHandler eg;
        
        private _DTKDrawCADEvents_OnClickOnShapeEventHandler eh;
        
        /// <summary>
        /// AxHost takes the ActiveX class id here and creates the object from it when it sites the
        /// control itself. AxHostSite instead places an object by hand.
        /// </summary>
        public AxTKDrawCAD() : 
                base("9022b790-b810-45b4-80bc-2d94eec5343c") {
        }
        
        /// <summary>
        /// The multicaster is built before the cookie because the cookie registers it. The cookie
        /// is made against ocx, so with ocx still null the connection cannot be made; that
        /// exception is swallowed and no events arrive.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxTKDrawCADEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TKDRAWCADLib._DTKDrawCADEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the object AxHost holds. For an object without _DTKDrawCAD the cast
        /// throws InvalidCastException, which is swallowed, so ocx keeps its old value.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((TKDRAWCADLib._DTKDrawCAD)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The null check turns an event with no handlers into a no-op. The sender and event object
        /// come unchanged from the multicaster.
        /// </summary>
        internal void RaiseOnDoMouseMove(object sender, _DTKDrawCADEvents_DoMouseMoveEvent e) {
            if ((this.dv != null)) {
                this.dv(sender, e);
            }
        }
        
        internal void RaiseOnDoRButtonDblClk(object sender, _DTKDrawCADEvents_DoRButtonDblClkEvent e) {
            if ((this.dw != null)) {
                this.dw(sender, e);
            }
        }
        
        internal void RaiseOnDoRButtonDown(object sender, _DTKDrawCADEvents_DoRButtonDownEvent e) {
            if ((this.dx != null)) {
                this.dx(sender, e);
            }
        }
        
        internal void RaiseOnDoRButtonUp(object sender, _DTKDrawCADEvents_DoRButtonUpEvent e) {
            if ((this.dy != null)) {
                this.dy(sender, e);
            }
        }
        
        internal void RaiseOnDoSize(object sender, _DTKDrawCADEvents_DoSizeEvent e) {
            if ((this.dz != null)) {
                this.dz(sender, e);
            }
        }
        
        internal void RaiseOnDoContextMenu(object sender, _DTKDrawCADEvents_DoContextMenuEvent e) {
            if ((this.ea != null)) {
                this.ea(sender, e);
            }
        }
        
        /// <summary>
        /// Receives the shared System.EventArgs.Empty instance from the multicaster, because this
        /// event has no values to pass.
        /// </summary>
        internal void RaiseOnDoDrawTableEvent(object sender, System.EventArgs e) {
            if ((this.eb != null)) {
                this.eb(sender, e);
            }
        }
        
        internal void RaiseOnOnContextClickBackground(object sender, _DTKDrawCADEvents_OnContextClickBackgroundEvent e) {
            if ((this.ec != null)) {
                this.ec(sender, e);
            }
        }
        
        internal void RaiseOnOnContextClickLink(object sender, _DTKDrawCADEvents_OnContextClickLinkEvent e) {
            if ((this.ed != null)) {
                this.ed(sender, e);
            }
        }
        
        internal void RaiseOnOnContextClickShape(object sender, _DTKDrawCADEvents_OnContextClickShapeEvent e) {
            if ((this.ee != null)) {
                this.ee(sender, e);
            }
        }
        
        internal void RaiseOnDoInitShowLabel(object sender, _DTKDrawCADEvents_DoInitShowLabelEvent e) {
            if ((this.ef != null)) {
                this.ef(sender, e);
            }
        }
        
        internal void RaiseOnDoubleClickOnShape(object sender, _DTKDrawCADEvents_DoubleClickOnShapeEvent e) {
            if ((this.eg != null)) {
                this.eg(sender, e);
            }
        }
        
        /// <summary>
        /// For example, the multicaster's OnClickOnShape(1) arrives here as e.shape = 1 with this
        /// control as sender. Handlers run in the order they were added.
        /// </summary>
        internal void RaiseOnOnClickOnShape(object sender, _DTKDrawCADEvents_OnClickOnShapeEvent e) {
            if ((this.eh != null)) {
                this.eh(sender, e);
            }
        }
    }
}
