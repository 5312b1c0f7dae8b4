/*
 * A dated tax value stored as Valeur over Diviseur. For example, 550/100 means 5.5.
 */
using System;

namespace Cross.Types.Domain
{
    public class TaxePlanification
    {
        public DateTime DatePlanification { get; set; }

        public uint Valeur { get; set; }

        public uint Diviseur { get; set; } = 100;
    }
}
