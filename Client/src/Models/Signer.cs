/*
 * Holds a signer's last, first and second name.
 */
namespace Client.Models
{
    public class Signer
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string SecondName { get; set; }
    }
}
