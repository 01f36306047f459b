// Stand-in for BMC's AR System server and its .NET API.
namespace BMC.ARSystem
{
    public class Server
    {
        public string User { get; private set; }

        public void Login(string server, string user, string password)
        {
            if (string.IsNullOrEmpty(user)) throw new System.ArgumentException("no user");
            User = user;
        }
    }
}
