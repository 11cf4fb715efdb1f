namespace BVHelper
{
    /// <summary>
    /// Helper that TcpUdpLinker keeps beside its connection table. On Linux the table reads
    /// /proc/net itself, so this class has nothing more to hold.
    /// </summary>
    public class IPHelper
    {
    }
}
