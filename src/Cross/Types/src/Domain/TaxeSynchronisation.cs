/*
 * A Taxe that also carries the Guid of its tenant.
 */
using System;

namespace Cross.Types.Domain
{
    public class TaxeSynchronisation : Taxe
    {
        #region Properties
        public Guid TenantId { get; set; }
        #endregion

    }
}
