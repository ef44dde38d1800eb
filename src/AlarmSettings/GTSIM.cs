/*
 * GTSIM page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTSIM : CommandPage
    {
        public GTSIM() : base("GTSIM", "Binding SIM Card", 1) { }
    }
}
