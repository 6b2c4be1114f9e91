/*
 * Tournament record holding a numeric key, a name and an address.
 */
namespace ServerAPI
{
    public class Tournament
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
