// Stand-in for the ActiveX drawing control, which is not on these machines and is not rebuilt: it draws
// nothing and opens no dialog. It keeps a drawing in memory and answers from it; an unknown handle gives
// 0, false or null and changes nothing. The members with nothing to compute record their calls in Calls.
namespace TKDRAWCADLib {
    
    public class TKDrawCADClass : _DTKDrawCAD {
        
        public const int BoxShape = 1;
        
        public const int EFormShape = 2;
        
        public const int LinkShape = 3;
        
        public System.Collections.Generic.List<Shape> Shapes = new System.Collections.Generic.List<Shape>();
        
        public System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();
        
        private int focus;
        
        private int selection;
        
        public class Shape {
            public int Handle;
            public int Type;
            public double X;
            public double Y;
            public double Width;
            public double Height;
            public int Angle;
            public int Comp;
            public bool Bent;
            public string[] Keys = new string[] { "", "", "" };
            public string Text;
        }
        
        private Shape Find(int shape) {
            return this.Shapes.Find(s => (s.Handle == shape));
        }
        
        private int Add(Shape shape) {
            shape.Handle = 1;
            foreach (Shape s in this.Shapes) {
                shape.Handle = System.Math.Max(shape.Handle, s.Handle + 1);
            }
            this.Shapes.Add(shape);
            return shape.Handle;
        }
        
        private void Record(string name, params object[] args) {
            this.Calls.Add(name + "(" + string.Join(", ", args) + ")");
        }
        
        public void ShowTemplateOpenDialog() { this.Record("ShowTemplateOpenDialog"); }
        public void ShowSaveTemplateDialog() { this.Record("ShowSaveTemplateDialog"); }
        public void ShowOptionDialog() { this.Record("ShowOptionDialog"); }
        public void UpdateAllWindows() { this.Record("UpdateAllWindows"); }
        public void DoSetDBName() { this.Record("DoSetDBName"); }
        public void SetPointLimitWithPage(bool bWithIn) { this.Record("SetPointLimitWithPage", bWithIn); }
        public void ShowBarCodeLabel(int barcodeshape, bool bVisible) { this.Record("ShowBarCodeLabel", barcodeshape, bVisible); }
        public void UpdateControl(int shape) { this.Record("UpdateControl", shape); }
        public void GetRunTimeInputText() { this.Record("GetRunTimeInputText"); }
        public void InitLinkTypeAndArrow(short nLinkType, short nArrowType) { this.Record("InitLinkTypeAndArrow", nLinkType, nArrowType); }
        public void ShowPortPinName(bool bShow) { this.Record("ShowPortPinName", bShow); }
        public void ShowPanWindow(bool bShow) { this.Record("ShowPanWindow", bShow); }
        public void ShowFileBar(bool bShow) { this.Record("ShowFileBar", bShow); }
        public void ShowDrawBar(bool bShow) { this.Record("ShowDrawBar", bShow); }
        public void ShowFontBar(bool bShow) { this.Record("ShowFontBar", bShow); }
        public void ShowFormartBar(bool bShow) { this.Record("ShowFormartBar", bShow); }
        public void ShowAlignBar(bool bShow) { this.Record("ShowAlignBar", bShow); }
        
        public int AddBoxShape(int xPos, int yPos, int szWidth, int szHeight, string strCaption) {
            return this.Add(new Shape { Type = BoxShape, X = xPos, Y = yPos, Width = szWidth, Height = szHeight, Text = strCaption });
        }
        
        public int AddShapeWithoutUndo(int shape) {
            Shape s = this.Find(shape);
            if ((s == null)) {
                return 0;
            }
            Shape copy = new Shape { Type = s.Type, X = s.X, Y = s.Y, Width = s.Width, Height = s.Height, Angle = s.Angle, Comp = s.Comp, Bent = s.Bent, Keys = (string[])s.Keys.Clone(), Text = s.Text };
            return this.Add(copy);
        }
        
        public int GetShapeType(int shape) {
            Shape s = this.Find(shape);
            return (s == null) ? 0 : s.Type;
        }
        
        public string GetCurrentText(int shape) {
            Shape s = this.Find(shape);
            return (s == null) ? null : s.Text;
        }
        
        public void SetCurrentText(int shape, string sText) {
            Shape s = this.Find(shape);
            if ((s != null)) {
                s.Text = sText;
            }
        }
        
        public void MoveCenterTo(int shape, int xNew, int yNew) {
            Shape s = this.Find(shape);
            if ((s != null)) {
                s.X = xNew - s.Width / 2;
                s.Y = yNew - s.Height / 2;
            }
        }
        
        public void RotateFromCenter(int shape, short angle) {
            Shape s = this.Find(shape);
            if ((s != null)) {
                s.Angle += angle;
            }
        }
        
        public void ScaleFromCenter(int shape, double dX, double dY) {
            Shape s = this.Find(shape);
            if ((s != null)) {
                s.X += s.Width * (1 - dX) / 2;
                s.Y += s.Height * (1 - dY) / 2;
                s.Width *= dX;
                s.Height *= dY;
            }
        }
        
        // The drawing file: one line a shape, its fields split by tabs: handle, type, x, y, width, height,
        // angle, composite handle (0 for none), bent, key 1, key 2, key 3, text.
        public void SaveToXdgFile(string lpszFileName) {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            foreach (Shape s in this.Shapes) {
                lines.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\t{1}\t{2:R}\t{3:R}\t{4:R}\t{5:R}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}", s.Handle, s.Type, s.X, s.Y, s.Width, s.Height, s.Angle, s.Comp, s.Bent, s.Keys[0], s.Keys[1], s.Keys[2], s.Text));
            }
            System.IO.File.WriteAllLines(lpszFileName, lines);
        }
        
        public bool LoadXdgFromFile(string lpszFileName) {
            System.Collections.Generic.List<Shape> shapes = new System.Collections.Generic.List<Shape>();
            System.Globalization.CultureInfo c = System.Globalization.CultureInfo.InvariantCulture;
            try {
                foreach (string line in System.IO.File.ReadAllLines(lpszFileName)) {
                    string[] f = line.Split(new char[] { '\t' }, 13);
                    shapes.Add(new Shape { Handle = int.Parse(f[0]), Type = int.Parse(f[1]), X = double.Parse(f[2], c), Y = double.Parse(f[3], c), Width = double.Parse(f[4], c), Height = double.Parse(f[5], c), Angle = int.Parse(f[6]), Comp = int.Parse(f[7]), Bent = bool.Parse(f[8]), Keys = new string[] { f[9], f[10], f[11] }, Text = f[12] });
                }
            }
            catch (System.Exception ) {
                return false;
            }
            this.Shapes = shapes;
            this.focus = 0;
            this.selection = 0;
            return true;
        }
        
        public int FindShapeWithKey1(string strKey) { return this.FindShape(false, 0, 0, strKey); }
        public int FindShapeWithKey2(string strKey) { return this.FindShape(false, 0, 1, strKey); }
        public int FindShapeWithKey3(string strKey) { return this.FindShape(false, 0, 2, strKey); }
        public int FindShapeWithKeyInComp1(int compshape, string strKey) { return this.FindShape(true, compshape, 0, strKey); }
        public int FindShapeWithKeyInComp2(int compshape, string strKey) { return this.FindShape(true, compshape, 1, strKey); }
        public int FindShapeWithKeyInComp3(int compshape, string strKey) { return this.FindShape(true, compshape, 2, strKey); }
        
        private int FindShape(bool inComp, int compshape, int key, string strKey) {
            if ((inComp && (this.Find(compshape) == null))) {
                return 0;
            }
            foreach (Shape s in this.Shapes) {
                if (((!inComp || (s.Comp == compshape)) && (s.Keys[key] == strKey))) {
                    return s.Handle;
                }
            }
            return 0;
        }
        
        public void SetFocusOnShape(int shape) {
            if ((this.Find(shape) != null)) {
                this.focus = shape;
            }
        }
        
        public int GetEFormFocusShape() {
            return this.IsEFormShape(this.focus) ? this.focus : 0;
        }
        
        public bool IsEFormShape(int shape) {
            return (this.GetShapeType(shape) == EFormShape);
        }
        
        public void SelectNewShape(int shape) {
            if ((this.Find(shape) != null)) {
                this.selection = shape;
            }
        }
        
        public void RemoveAllFromSelection(bool bRedraw) {
            this.selection = 0;
        }
        
        public bool IsAllowBendFree() {
            return (this.GetShapeType(this.selection) == LinkShape);
        }
        
        public bool DoBendFree() {
            if (!this.IsAllowBendFree()) {
                return false;
            }
            this.Find(this.selection).Bent = true;
            return true;
        }
        
        public int GetCanvasWidth2() {
            double width = 0;
            foreach (Shape s in this.Shapes) {
                width = System.Math.Max(width, s.X + s.Width);
            }
            return (int)System.Math.Ceiling(width);
        }
        
        public int GetCanvasHeight2() {
            double height = 0;
            foreach (Shape s in this.Shapes) {
                height = System.Math.Max(height, s.Y + s.Height);
            }
            return (int)System.Math.Ceiling(height);
        }
    }
}
