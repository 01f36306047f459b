/*
 * Holds one user's AR server credentials and, once Login runs, the logged-in Server object.
 * ServerInstance stays null until Login completes without throwing.
 */
using BMC.ARSystem;

namespace NRemedy.MVC
{
    /// <summary>
    /// 用户的AR登录上下文
    /// </summary>
    public class ARLoginContext
    {
        /// <summary>
        /// Fixed at construction and used only to call Server.Login; the constructor itself does
        /// not log in.
        /// </summary>
        readonly string server, user, password;

        public ARLoginContext(string server, string user, string password)
        {
            this.server = server;
            this.user = user;
            this.password = password;
        }
        /// <summary>
        /// 登录后的AR服务器对象
        /// </summary>
        public Server ServerInstance { get; private set; }
        /// <summary>
        /// 登录AR服务器
        /// </summary>
        public void Login()
        {
            var instance = new Server();
            instance.Login(server, user, password);
            // Assigned only after Login returns, so a throwing login leaves ServerInstance
            // unchanged.
            ServerInstance = instance;
        }
    }
}
