/*
 * GTIOB page: four parts, chosen with the Index box.
 */
namespace MiroTor.IOApplication
{
    public class GTIOB : CommandPage
    {
        public GTIOB() : base("GTIOB", "Input/Output Port Settings", 4) { }
    }
}
