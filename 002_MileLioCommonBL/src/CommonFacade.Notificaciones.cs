using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
    }
}
