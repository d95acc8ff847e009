/*
 * Holds two strings, a version and an install path, for login.
 */
namespace Client.Models
{
    public class ClientLoginData
    {
        public string Version { get; set; }
        public string InstallPath { get; set; }
    }
}
