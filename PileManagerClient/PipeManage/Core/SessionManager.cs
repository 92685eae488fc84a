/*
 * Keeps the session ID and device name in one shared instance with a private constructor.
 */
namespace PipeManage.Core
{
    public class SessionManager
    {
        public static readonly SessionManager Instance=new SessionManager();
        public string SessionID { get; set; }
        public string DeviceName { get; set; }
        private SessionManager() { }
    }
}
