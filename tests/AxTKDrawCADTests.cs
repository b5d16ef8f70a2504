namespace AxTKDRAWCADLib.Tests {
    
    public class AxTKDrawCADTests {
        
        [Xunit.Fact]
        public void MethodBeforeActiveXObjectExistsThrowsNamingIt() {
            AxTKDrawCAD control = new AxTKDrawCAD();
            System.Windows.Forms.AxHost.InvalidActiveXStateException e = Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => control.AddBoxShape(0, 0, 10, 10, "a"));
            Xunit.Assert.Equal(new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBoxShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke).ToString(), e.ToString());
        }
    }
}
