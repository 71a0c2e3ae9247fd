using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ClienteCommonMgr
    {
    }
}
