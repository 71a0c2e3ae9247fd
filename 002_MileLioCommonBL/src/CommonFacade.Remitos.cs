using System;
using System.Linq.Expressions;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
    }
}
