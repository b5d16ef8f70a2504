// Stand-in for the type library of the ActiveX drawing control, which is not on these machines:
// plain interfaces holding only the members that the wrapper AxTKDRAWCADLib.AxTKDrawCAD uses.
namespace TKDRAWCADLib {
    
    public interface _DTKDrawCAD {
        void ShowTemplateOpenDialog();
        void ShowSaveTemplateDialog();
        void ShowOptionDialog();
        void UpdateAllWindows();
        void DoSetDBName();
        int AddBoxShape(int xPos, int yPos, int szWidth, int szHeight, string strCaption);
        int GetShapeType(int shape);
        string GetCurrentText(int shape);
        void SetCurrentText(int shape, string sText);
        bool IsEFormShape(int shape);
        int GetEFormFocusShape();
        void SetPointLimitWithPage(bool bWithIn);
        void ShowBarCodeLabel(int barcodeshape, bool bVisible);
        void UpdateControl(int shape);
        void GetRunTimeInputText();
        void SetFocusOnShape(int shape);
        bool LoadXdgFromFile(string lpszFileName);
        void SaveToXdgFile(string lpszFileName);
        int FindShapeWithKey1(string strKey);
        int FindShapeWithKey2(string strKey);
        int FindShapeWithKey3(string strKey);
        int FindShapeWithKeyInComp1(int compshape, string strKey);
        int FindShapeWithKeyInComp2(int compshape, string strKey);
        int FindShapeWithKeyInComp3(int compshape, string strKey);
        void RotateFromCenter(int shape, short angle);
        void MoveCenterTo(int shape, int xNew, int yNew);
        void ScaleFromCenter(int shape, double dX, double dY);
        void InitLinkTypeAndArrow(short nLinkType, short nArrowType);
        int AddShapeWithoutUndo(int shape);
        int GetCanvasWidth2();
        int GetCanvasHeight2();
        void ShowPortPinName(bool bShow);
        void RemoveAllFromSelection(bool bRedraw);
        bool DoBendFree();
        bool IsAllowBendFree();
        void SelectNewShape(int shape);
        void ShowPanWindow(bool bShow);
        void ShowFileBar(bool bShow);
        void ShowDrawBar(bool bShow);
        void ShowFontBar(bool bShow);
        void ShowFormartBar(bool bShow);
        void ShowAlignBar(bool bShow);
    }
    
    /// <summary>
    /// In a type library's interop assembly, this event interface would be a COM dispatch interface
    /// carrying a GUID and a dispatch id on each member. Here it has none of these attributes and
    /// is an ordinary .NET interface.
    /// </summary>
    public interface _DTKDrawCADEvents {
        void DoMouseMove(int x, int y);
        void DoRButtonDblClk(int x, int y);
        void DoRButtonDown(int x, int y);
        void DoRButtonUp(int x, int y);
        void DoSize(int cx, int cy);
        void DoContextMenu(int x, int y);
        void DoDrawTableEvent();
        void OnContextClickBackground(int x, int y);
        void OnContextClickLink(int shape);
        void OnContextClickShape(int shape);
        void DoInitShowLabel(int shape);
        void DoubleClickOnShape(int shape);
        void OnClickOnShape(int shape);
    }
}
