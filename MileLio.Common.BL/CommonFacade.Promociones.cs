/*
 * Holds one rules parser, shared by every CommonFacade instance and created once.
 */
using Brilania.PromocionesCommons;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        private static readonly RulesParser parser = new RulesParser();
    }
}
