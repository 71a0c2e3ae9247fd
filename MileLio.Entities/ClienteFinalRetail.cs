/*
 * Adds no members of its own to ClienteRetail. Its only override passes straight to the base
 * class, so clearing navigation properties works exactly as it does for ClienteRetail.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class ClienteFinalRetail : ClienteRetail
    {
        #region Primitive Properties

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
