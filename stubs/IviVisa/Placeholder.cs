// Stand-in placeholder; replaced by the simulated tester.
namespace Ivi.Visa.Interop
{
    public enum AccessMode { NO_LOCK = 0, EXCLUSIVE_LOCK = 1 }
    public interface IMessage { void LockRsrc(AccessMode mode, int timeout); void UnlockRsrc(); void WriteString(string data); string ReadString(int count); }
    public interface IResourceManager3 { string[] FindRsrc(string expr); object Open(string name, AccessMode mode, int timeout, string options); }
    public class ResourceManagerClass : IResourceManager3 { public string[] FindRsrc(string expr) { return null; } public object Open(string name, AccessMode mode, int timeout, string options) { return null; } }
}
