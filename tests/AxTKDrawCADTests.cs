/*
 * xUnit tests that drive the wrapper against a TKDrawCADClass held in memory. xUnit builds a new
 * instance of the test class for each test, so every test gets its own standIn and control, sited
 * together by the constructor, and shape handles start at 1 each time. Method calls go through the
 * wrapper and land on standIn, whose Shapes and Calls the tests then read directly. Events are
 * raised by calling the sink taken from the wrapper's private eventMulticaster field. Several
 * tests load drawing.xdg and depend on its exact shape numbers, types, keys and order.
 */
namespace AxTKDRAWCADLib.Tests {
    
    public class AxTKDrawCADTests {
        
        /// <summary>
        /// The same object the control is sited with. Its Shapes and Calls reflect every call made
        /// through control.
        /// </summary>
        private readonly TKDRAWCADLib.TKDrawCADClass standIn = new TKDRAWCADLib.TKDrawCADClass();
        
        private readonly AxTKDrawCAD control = new AxTKDrawCAD();
        
        /// <summary>
        /// Must sit beside the test assembly. FindShape returns the first match in list order, so
        /// the tests need this layout: shape 1 is a composite holding shapes 3 and 4, shape 5 is an
        /// e-form, and shape 6, at list index 5, is a link.
        /// </summary>
        private static readonly string drawing = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "drawing.xdg");
        
        public AxTKDrawCADTests() {
            TKDRAWCADLib.AxHostSite.Site(this.control, this.standIn);
        }
        
        /// <summary>
        /// Reads the multicaster that CreateSink built during siting. Renaming that private field
        /// makes the reflection lookup return null, and every event test then fails.
        /// </summary>
        private AxTKDrawCADEventMulticaster Sink {
            get { return ((AxTKDrawCADEventMulticaster)(typeof(AxTKDrawCAD).GetField("eventMulticaster", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this.control))); }
        }
        
        [Xunit.Fact]
        public void AttachInterfacesTakesTheControlsInterfaceOnly() {
            Xunit.Assert.Equal(1, this.control.AddBoxShape(0, 0, 10, 10, "a"));
            Xunit.Assert.Single(this.standIn.Shapes);
            AxTKDrawCAD other = new AxTKDrawCAD();
            TKDRAWCADLib.AxHostSite.Site(other, new object());
            Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => other.AddBoxShape(0, 0, 10, 10, "a"));
        }
        
        [Xunit.Fact]
        public void MethodBeforeActiveXObjectExistsThrowsNamingIt() {
            AxTKDrawCAD unsited = new AxTKDrawCAD();
            System.Windows.Forms.AxHost.InvalidActiveXStateException e = Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => unsited.AddBoxShape(0, 0, 10, 10, "a"));
            Xunit.Assert.Equal(new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBoxShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke).ToString(), e.ToString());
        }
        
        [Xunit.Fact]
        public void AddShapesAndEditTheirText() {
            Xunit.Assert.Equal(1, this.control.AddBoxShape(0, 0, 10, 10, "one"));
            Xunit.Assert.Equal(2, this.control.AddBoxShape(20, 0, 10, 10, "two"));
            this.control.SetCurrentText(2, "changed");
            Xunit.Assert.Equal(3, this.control.AddShapeWithoutUndo(2));
            Xunit.Assert.Equal("changed", this.control.GetCurrentText(3));
            Xunit.Assert.Equal("one", this.control.GetCurrentText(1));
            Xunit.Assert.Equal(TKDRAWCADLib.TKDrawCADClass.BoxShape, this.control.GetShapeType(3));
            Xunit.Assert.Null(this.control.GetCurrentText(9));
            Xunit.Assert.Equal(0, this.control.AddShapeWithoutUndo(9));
        }
        
        [Xunit.Fact]
        public void MoveRotateAndScaleAboutTheCentre() {
            this.control.AddBoxShape(0, 0, 10, 20, "box");
            this.control.MoveCenterTo(1, 50, 50);
            this.control.RotateFromCenter(1, 30);
            this.control.RotateFromCenter(1, 15);
            this.control.ScaleFromCenter(1, 2, 0.5);
            TKDRAWCADLib.TKDrawCADClass.Shape s = this.standIn.Shapes[0];
            Xunit.Assert.Equal(new double[] { 40, 45, 20, 10 }, new double[] { s.X, s.Y, s.Width, s.Height });
            Xunit.Assert.Equal(45, s.Angle);
        }
        
        [Xunit.Fact]
        public void SaveAndLoadBack() {
            string file = System.IO.Path.GetTempFileName();
            this.control.AddBoxShape(0, 0, 10, 10, "one");
            this.control.AddBoxShape(20, 0, 10, 10, "two words");
            this.control.ScaleFromCenter(1, 1.5, 1);
            this.control.SaveToXdgFile(file);
            TKDRAWCADLib.TKDrawCADClass loadedStandIn = new TKDRAWCADLib.TKDrawCADClass();
            AxTKDrawCAD loaded = new AxTKDrawCAD();
            TKDRAWCADLib.AxHostSite.Site(loaded, loadedStandIn);
            Xunit.Assert.True(loaded.LoadXdgFromFile(file));
            Xunit.Assert.Equal("two words", loaded.GetCurrentText(2));
            Xunit.Assert.Equal(-2.5, loadedStandIn.Shapes[0].X);
            Xunit.Assert.Equal(3, loaded.AddBoxShape(0, 0, 1, 1, "three"));
        }
        
        [Xunit.Fact]
        public void LoadingAMissingOrBrokenFileReturnsFalseAndKeepsTheDrawing() {
            string broken = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(broken, "1\tbox\n");
            this.control.AddBoxShape(0, 0, 10, 10, "kept");
            Xunit.Assert.False(this.control.LoadXdgFromFile(System.IO.Path.Combine(drawing, "missing.xdg")));
            Xunit.Assert.False(this.control.LoadXdgFromFile(broken));
            Xunit.Assert.Equal("kept", this.control.GetCurrentText(1));
        }
        
        [Xunit.Fact]
        public void FindShapeByEachOfItsKeysInTheDrawingOrAComposite() {
            Xunit.Assert.True(this.control.LoadXdgFromFile(drawing));
            Xunit.Assert.Equal(new int[] { 1, 4, 2 }, new int[] { this.control.FindShapeWithKey1("A"), this.control.FindShapeWithKey2("A"), this.control.FindShapeWithKey3("A") });
            Xunit.Assert.Equal(new int[] { 3, 4, 4 }, new int[] { this.control.FindShapeWithKeyInComp1(1, "B"), this.control.FindShapeWithKeyInComp2(1, "A"), this.control.FindShapeWithKeyInComp3(1, "B") });
            Xunit.Assert.Equal(0, this.control.FindShapeWithKey1("none"));
            Xunit.Assert.Equal(0, this.control.FindShapeWithKeyInComp1(2, "B"));
        }
        
        [Xunit.Fact]
        public void EFormFieldsAndRunTimeInput() {
            Xunit.Assert.True(this.control.LoadXdgFromFile(drawing));
            Xunit.Assert.True(this.control.IsEFormShape(5));
            Xunit.Assert.False(this.control.IsEFormShape(1));
            this.control.SetFocusOnShape(5);
            Xunit.Assert.Equal(5, this.control.GetEFormFocusShape());
            this.control.SetFocusOnShape(1);
            Xunit.Assert.Equal(0, this.control.GetEFormFocusShape());
            this.control.GetRunTimeInputText();
            this.control.UpdateControl(5);
            this.control.ShowBarCodeLabel(5, true);
            Xunit.Assert.Equal(new string[] { "GetRunTimeInputText()", "UpdateControl(5)", "ShowBarCodeLabel(5, True)" }, this.standIn.Calls);
        }
        
        [Xunit.Fact]
        public void SelectionAndLinks() {
            Xunit.Assert.True(this.control.LoadXdgFromFile(drawing));
            this.control.SelectNewShape(6);
            Xunit.Assert.True(this.control.IsAllowBendFree());
            Xunit.Assert.True(this.control.DoBendFree());
            Xunit.Assert.True(this.standIn.Shapes[5].Bent);
            this.control.RemoveAllFromSelection(true);
            Xunit.Assert.False(this.control.DoBendFree());
            this.control.SelectNewShape(1);
            Xunit.Assert.False(this.control.IsAllowBendFree());
            this.control.InitLinkTypeAndArrow(2, 3);
            Xunit.Assert.Equal(new string[] { "InitLinkTypeAndArrow(2, 3)" }, this.standIn.Calls);
        }
        
        [Xunit.Fact]
        public void ViewBarsAndCanvasSize() {
            Xunit.Assert.Equal(0, this.control.GetCanvasWidth2());
            this.control.AddBoxShape(10, 20, 30, 40, "box");
            this.control.AddBoxShape(0, 0, 5, 5, "small");
            Xunit.Assert.Equal(new int[] { 40, 60 }, new int[] { this.control.GetCanvasWidth2(), this.control.GetCanvasHeight2() });
            this.control.ShowFileBar(true);
            this.control.ShowDrawBar(false);
            this.control.ShowFontBar(true);
            this.control.ShowFormartBar(false);
            this.control.ShowAlignBar(true);
            this.control.ShowPanWindow(false);
            this.control.ShowPortPinName(true);
            this.control.SetPointLimitWithPage(true);
            this.control.UpdateAllWindows();
            Xunit.Assert.Equal(new string[] { "ShowFileBar(True)", "ShowDrawBar(False)", "ShowFontBar(True)", "ShowFormartBar(False)", "ShowAlignBar(True)", "ShowPanWindow(False)", "ShowPortPinName(True)", "SetPointLimitWithPage(True)", "UpdateAllWindows()" }, this.standIn.Calls);
        }
        
        [Xunit.Fact]
        public void ControlDialogs() {
            this.control.ShowTemplateOpenDialog();
            this.control.ShowSaveTemplateDialog();
            this.control.ShowOptionDialog();
            this.control.DoSetDBName();
            Xunit.Assert.Equal(new string[] { "ShowTemplateOpenDialog()", "ShowSaveTemplateDialog()", "ShowOptionDialog()", "DoSetDBName()" }, this.standIn.Calls);
        }
        
        [Xunit.Fact]
        public void EventsReachTheirHandlersWithTheirValues() {
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            this.control.DoMouseMove += (sender, e) => seen.Add("move " + e.x + " " + e.y + " " + (sender == this.control));
            this.control.DoSize += (sender, e) => seen.Add("size " + e.cx + " " + e.cy);
            this.control.OnClickOnShape += (sender, e) => seen.Add("click " + e.shape);
            this.control.DoDrawTableEvent += (sender, e) => seen.Add("table " + (e == System.EventArgs.Empty));
            this.Sink.DoMouseMove(1, 2);
            this.Sink.DoSize(3, 4);
            this.Sink.OnClickOnShape(5);
            this.Sink.DoDrawTableEvent();
            Xunit.Assert.Equal(new string[] { "move 1 2 True", "size 3 4", "click 5", "table True" }, seen);
        }
        
        [Xunit.Fact]
        public void ContextMenuHandlerHearsOnlyItsOwnKindUntilRemoved() {
            System.Collections.Generic.List<int> seen = new System.Collections.Generic.List<int>();
            _DTKDrawCADEvents_OnContextClickShapeEventHandler handler = (sender, e) => seen.Add(e.shape);
            this.control.OnContextClickShape += handler;
            this.Sink.DoContextMenu(1, 1);
            this.Sink.OnContextClickBackground(1, 1);
            this.Sink.OnContextClickLink(2);
            this.Sink.OnContextClickShape(3);
            this.control.OnContextClickShape -= handler;
            this.Sink.OnContextClickShape(4);
            Xunit.Assert.Equal(new int[] { 3 }, seen);
        }
    }
}
