/*
 * Hosts an ActiveX drawing control inside a Windows Forms AxHost so managed code can call its
 * methods and subscribe to its events. Every public method here first checks that the wrapped
 * control object ocx is present and throws InvalidActiveXStateException naming the method when it
 * is null; otherwise it passes its arguments to the member of ocx with the same name and hands
 * back any result unchanged. The events expose add and remove accessors that attach or detach the
 * caller's handler on a field with += and -=. The wrapper adds no state or checks of its own, so
 * calls made while ocx is null fail, and callers must wait until the host has attached the
 * control.
 */
namespace AxTKDRAWCADLib {
    [System.ComponentModel.DefaultEvent("DoInitialUpdate")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{9022b790-b810-45b4-80bc-2d94eec5343c}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class AxTKDrawCAD : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Because the accessor uses delegate +=, adding the same handler twice makes it run twice
        /// per raise. A -= removes one copy, and removing a handler that was never added leaves the
        /// subscription list unchanged.
        /// </summary>
        public event _DTKDrawCADEvents_DoMouseMoveEventHandler DoMouseMove {
            add { this.dv += value; }
            remove { this.dv -= value; }
        }
        
        /// <summary>
        /// Follows the same add and remove pattern as DoMouseMove, with its own field and its own
        /// handler type, so its subscriptions are kept apart from the other mouse events.
        /// </summary>
        public event _DTKDrawCADEvents_DoRButtonDblClkEventHandler DoRButtonDblClk {
            add { this.dw += value; }
            remove { this.dw -= value; }
        }
        
        public event _DTKDrawCADEvents_DoRButtonDownEventHandler DoRButtonDown {
            add { this.dx += value; }
            remove { this.dx -= value; }
        }
        
        public event _DTKDrawCADEvents_DoRButtonUpEventHandler DoRButtonUp {
            add { this.dy += value; }
            remove { this.dy -= value; }
        }
        
        /// <summary>
        /// Subscribers are combined with += like the other events. The wrapper does not filter or
        /// throttle, so every handler added here stays attached until it is removed with -=.
        /// </summary>
        public event _DTKDrawCADEvents_DoSizeEventHandler DoSize {
            add { this.dz += value; }
            remove { this.dz -= value; }
        }
        
        public event _DTKDrawCADEvents_DoContextMenuEventHandler DoContextMenu {
            add { this.ea += value; }
            remove { this.ea -= value; }
        }
        
        /// <summary>
        /// Unlike the other events here, this one uses plain System.EventHandler, so handlers
        /// receive only a sender and an EventArgs rather than a control-specific argument type.
        /// </summary>
        public event System.EventHandler DoDrawTableEvent {
            add { this.eb += value; }
            remove { this.eb -= value; }
        }
        
        /// <summary>
        /// Each of the three context-click events has its own accessor pair and field, so a handler
        /// must be added to each one it should receive.
        /// </summary>
        public event _DTKDrawCADEvents_OnContextClickBackgroundEventHandler OnContextClickBackground {
            add { this.ec += value; }
            remove { this.ec -= value; }
        }
        
        public event _DTKDrawCADEvents_OnContextClickLinkEventHandler OnContextClickLink {
            add { this.ed += value; }
            remove { this.ed -= value; }
        }
        
        public event _DTKDrawCADEvents_OnContextClickShapeEventHandler OnContextClickShape {
            add { this.ee += value; }
            remove { this.ee -= value; }
        }
        
        public event _DTKDrawCADEvents_DoInitShowLabelEventHandler DoInitShowLabel {
            add { this.ef += value; }
            remove { this.ef -= value; }
        }
        
        public event _DTKDrawCADEvents_DoubleClickOnShapeEventHandler DoubleClickOnShape {
            add { this.eg += value; }
            remove { this.eg -= value; }
        }
        
        public event _DTKDrawCADEvents_OnClickOnShapeEventHandler OnClickOnShape {
            add { this.eh += value; }
            remove { this.eh -= value; }
        }
        
        /// <summary>
        /// Checking ocx before the call means a call made before the control is attached raises
        /// InvalidActiveXStateException with this method's name and the MethodInvoke kind, rather
        /// than a NullReferenceException from the ocx call. Every method below repeats this guard
        /// with its own name.
        /// </summary>
        public virtual void ShowTemplateOpenDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTemplateOpenDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowTemplateOpenDialog();
        }
        
        public virtual void ShowSaveTemplateDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSaveTemplateDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSaveTemplateDialog();
        }
        
        public virtual void ShowOptionDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowOptionDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowOptionDialog();
        }
        
        public virtual void UpdateAllWindows() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateAllWindows", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateAllWindows();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever value the control uses comes from
        /// the control itself; this wrapper supplies none.
        /// </summary>
        public virtual void DoSetDBName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoSetDBName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoSetDBName();
        }
        
        /// <summary>
        /// Position, size and caption reach the control exactly as given. No range check happens
        /// here, so zero or negative sizes and a null caption are left to the control. The int
        /// result is returned as received.
        /// </summary>
        public virtual int AddBoxShape(int xPos, int yPos, int szWidth, int szHeight, string strCaption) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBoxShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.AddBoxShape(xPos, yPos, szWidth, szHeight, strCaption);
            return returnValue;
        }
        
        /// <summary>
        /// shape is forwarded as a plain int. The wrapper gives it no meaning and does not check
        /// that it refers to anything.
        /// </summary>
        public virtual int GetShapeType(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShapeType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetShapeType(shape);
            return returnValue;
        }
        
        /// <summary>
        /// Returns whatever string the control gives back for shape. SetCurrentText below sends
        /// text the other way through the same kind of shape argument.
        /// </summary>
        public virtual string GetCurrentText(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCurrentText(shape);
            return returnValue;
        }
        
        /// <summary>
        /// sText is forwarded unchanged, including null or empty values. Nothing is returned, so a
        /// caller that needs the stored text must read it back with GetCurrentText.
        /// </summary>
        public virtual void SetCurrentText(int shape, string sText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentText(shape, sText);
        }
        
        public virtual bool IsEFormShape(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEFormShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.IsEFormShape(shape);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no shape argument; the int result comes only from the control's own state at the
        /// time of the call.
        /// </summary>
        public virtual int GetEFormFocusShape() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEFormFocusShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetEFormFocusShape();
            return returnValue;
        }
        
        /// <summary>
        /// The flag is passed as a managed bool; converting it to the control's boolean form
        /// happens in the interop layer, not here.
        /// </summary>
        public virtual void SetPointLimitWithPage(bool bWithIn) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPointLimitWithPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPointLimitWithPage(bWithIn);
        }
        
        public virtual void ShowBarCodeLabel(int barcodeshape, bool bVisible) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBarCodeLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBarCodeLabel(barcodeshape, bVisible);
        }
        
        public virtual void UpdateControl(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateControl(shape);
        }
        
        /// <summary>
        /// Returns nothing even though its name starts with Get, so any effect of this call takes
        /// place inside the control and no value comes back through this wrapper.
        /// </summary>
        public virtual void GetRunTimeInputText() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRunTimeInputText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetRunTimeInputText();
        }
        
        public virtual void SetFocusOnShape(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFocusOnShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFocusOnShape(shape);
        }
        
        /// <summary>
        /// The bool result comes straight from the control, and this is the only success signal for
        /// the load that this wrapper returns; the file name is not checked here.
        /// </summary>
        public virtual bool LoadXdgFromFile(string lpszFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadXdgFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.LoadXdgFromFile(lpszFileName);
            return returnValue;
        }
        
        /// <summary>
        /// Returns no value, unlike LoadXdgFromFile, so this wrapper passes no success flag back
        /// for the save; any failure has to show up from the control itself.
        /// </summary>
        public virtual void SaveToXdgFile(string lpszFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToXdgFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveToXdgFile(lpszFileName);
        }
        
        /// <summary>
        /// The three FindShapeWithKey methods differ only in which ocx member they call. Each
        /// passes strKey unchanged, including null, and returns the control's int as received.
        /// </summary>
        public virtual int FindShapeWithKey1(string strKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindShapeWithKey1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FindShapeWithKey1(strKey);
            return returnValue;
        }
        
        public virtual int FindShapeWithKey2(string strKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindShapeWithKey2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FindShapeWithKey2(strKey);
            return returnValue;
        }
        
        public virtual int FindShapeWithKey3(string strKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindShapeWithKey3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FindShapeWithKey3(strKey);
            return returnValue;
        }
        
        /// <summary>
        /// Same as the key searches above, plus compshape forwarded first. The three InComp
        /// variants again differ only in the member they call on ocx.
        /// </summary>
        public virtual int FindShapeWithKeyInComp1(int compshape, string strKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindShapeWithKeyInComp1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FindShapeWithKeyInComp1(compshape, strKey);
            return returnValue;
        }
        
        public virtual int FindShapeWithKeyInComp2(int compshape, string strKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindShapeWithKeyInComp2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FindShapeWithKeyInComp2(compshape, strKey);
            return returnValue;
        }
        
        public virtual int FindShapeWithKeyInComp3(int compshape, string strKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindShapeWithKeyInComp3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FindShapeWithKeyInComp3(compshape, strKey);
            return returnValue;
        }
        
        /// <summary>
        /// angle is a short, so it must lie in -32768 to 32767. A caller casting an int in the
        /// default unchecked context wraps silently, for example (short)40000 becomes 40000 minus
        /// 65536, which is -25536.
        /// </summary>
        public virtual void RotateFromCenter(int shape, short angle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateFromCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateFromCenter(shape, angle);
        }
        
        /// <summary>
        /// The new coordinates are forwarded as ints in the same order as the parameters, with no
        /// conversion or clamping here.
        /// </summary>
        public virtual void MoveCenterTo(int shape, int xNew, int yNew) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveCenterTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveCenterTo(shape, xNew, yNew);
        }
        
        /// <summary>
        /// Both scale factors are doubles sent as given; zero, negative or NaN values are not
        /// filtered before they reach the control.
        /// </summary>
        public virtual void ScaleFromCenter(int shape, double dX, double dY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleFromCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScaleFromCenter(shape, dX, dY);
        }
        
        /// <summary>
        /// Both link settings are shorts passed in order, so callers holding int values need
        /// explicit casts that wrap as described for RotateFromCenter.
        /// </summary>
        public virtual void InitLinkTypeAndArrow(short nLinkType, short nArrowType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitLinkTypeAndArrow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitLinkTypeAndArrow(nLinkType, nArrowType);
        }
        
        /// <summary>
        /// Forwards shape and returns the control's int without reading it, so any meaning of the
        /// result is set by the control.
        /// </summary>
        public virtual int AddShapeWithoutUndo(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddShapeWithoutUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.AddShapeWithoutUndo(shape);
            return returnValue;
        }
        
        /// <summary>
        /// Width and height are read by two separate calls, GetCanvasWidth2 and GetCanvasHeight2
        /// below, each guarded and forwarded on its own.
        /// </summary>
        public virtual int GetCanvasWidth2() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCanvasWidth2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCanvasWidth2();
            return returnValue;
        }
        
        public virtual int GetCanvasHeight2() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCanvasHeight2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCanvasHeight2();
            return returnValue;
        }
        
        public virtual void ShowPortPinName(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPortPinName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPortPinName(bShow);
        }
        
        /// <summary>
        /// bRedraw is forwarded unchanged, so whether the view repaints after clearing the
        /// selection is chosen by the caller.
        /// </summary>
        public virtual void RemoveAllFromSelection(bool bRedraw) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllFromSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllFromSelection(bRedraw);
        }
        
        /// <summary>
        /// Returns the control's bool as received. IsAllowBendFree below is a separate call, and
        /// this wrapper does not call it before this one.
        /// </summary>
        public virtual bool DoBendFree() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoBendFree", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.DoBendFree();
            return returnValue;
        }
        
        public virtual bool IsAllowBendFree() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllowBendFree", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.IsAllowBendFree();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards shape as given and returns nothing, so the caller gets no confirmation back
        /// from this call.
        /// </summary>
        public virtual void SelectNewShape(int shape) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectNewShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectNewShape(shape);
        }
        
        /// <summary>
        /// Each Show method in this run toggles one part of the control by forwarding bShow; none
        /// of them reads back the current state.
        /// </summary>
        public virtual void ShowPanWindow(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPanWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPanWindow(bShow);
        }
        
        public virtual void ShowFileBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFileBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFileBar(bShow);
        }
        
        public virtual void ShowDrawBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDrawBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDrawBar(bShow);
        }
        
        public virtual void ShowFontBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFontBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFontBar(bShow);
        }
        
        /// <summary>
        /// Follows the same pattern as the other bar toggles and calls the ocx member of the same
        /// name, spelling included, so the two names must stay in step.
        /// </summary>
        public virtual void ShowFormartBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFormartBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFormartBar(bShow);
        }
        
        public virtual void ShowAlignBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAlignBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAlignBar(bShow);
        }
    }
}
