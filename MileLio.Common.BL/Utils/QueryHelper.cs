using System;
using MileLio.Entities;

namespace MileLio.Common.BL.Utils
{
    /// <summary>
    /// Keeps one context open across several facade calls, so that what one call loads the next
    /// can extend; the caller disposes it.
    /// </summary>
    public partial class QueryHelper : IDisposable
    {
        private MileLioEntities _context;

        /// <summary>
        /// The same context on every call, opened on the first; a user given is set on it.
        /// </summary>
        public MileLioEntities GetContext(Usuario user = null)
        {
            if (_context == null)
                _context = CommonFacade.CreateEmptyContext();
            if (user != null)
                _context.CallerUser = user;
            return _context;
        }

        public void Dispose()
        {
            if (_context != null)
                _context.Dispose();
            _context = null;
        }
    }
}
