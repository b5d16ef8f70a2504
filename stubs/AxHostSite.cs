// The host's part, done here by hand because COM and AxHost.CreateHandle do it only on Windows: stores a
// control object in AxHost's private field "instance", where GetOcx() reads it, and calls the protected
// AttachInterfaces() and CreateSink(), by reflection. Don't dispose a host sited so: Mono's
// AxHost.Dispose would release the object as a COM object and throw.
namespace TKDRAWCADLib {
    
    public static class AxHostSite {
        
        public static void Site(System.Windows.Forms.AxHost host, object control) {
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            typeof(System.Windows.Forms.AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(System.Windows.Forms.AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
            typeof(System.Windows.Forms.AxHost).GetMethod("CreateSink", flags).Invoke(host, null);
        }
    }
}
