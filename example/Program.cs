namespace Example {
    
    // Puts a box for each word on a drawing, saves it, loads it into a second control and prints what it
    // reads back, then plays the control firing a click on the first box. The stand-in control is sited
    // by hand, as COM and AxHost would on Windows.
    public static class Program {
        
        public static int Main(string[] args) {
            if ((args.Length == 0)) {
                System.Console.Error.WriteLine("usage: Example.exe WORD...");
                return 2;
            }
            AxTKDRAWCADLib.AxTKDrawCAD control = new AxTKDRAWCADLib.AxTKDrawCAD();
            TKDRAWCADLib.AxHostSite.Site(control, new TKDRAWCADLib.TKDrawCADClass());
            for (int i = 0; (i < args.Length); i++) {
                control.AddBoxShape(i * 100, 0, 80, 40, args[i]);
            }
            control.SetCurrentText(1, args[0].ToUpperInvariant());
            control.MoveCenterTo(1, 40, 100);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "example.xdg");
            control.SaveToXdgFile(file);
            AxTKDRAWCADLib.AxTKDrawCAD loaded = new AxTKDRAWCADLib.AxTKDrawCAD();
            TKDRAWCADLib.AxHostSite.Site(loaded, new TKDRAWCADLib.TKDrawCADClass());
            if (!loaded.LoadXdgFromFile(file)) {
                System.Console.Error.WriteLine("could not load " + file);
                return 1;
            }
            for (int shape = 1; (loaded.GetShapeType(shape) != 0); shape++) {
                System.Console.WriteLine("shape {0}: type {1}, text {2}", shape, loaded.GetShapeType(shape), loaded.GetCurrentText(shape));
            }
            loaded.OnClickOnShape += (sender, e) => System.Console.WriteLine("clicked shape {0}: {1}", e.shape, loaded.GetCurrentText(e.shape));
            new AxTKDRAWCADLib.AxTKDrawCADEventMulticaster(loaded).OnClickOnShape(1);
            return 0;
        }
    }
}
