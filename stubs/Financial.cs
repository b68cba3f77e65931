// Stand-in for Microsoft.VisualBasic.Financial, which Debian's Mono does not ship.
// Only the members FormAnalysis calls: Pmt and IPmt, with VB's sign convention
// (money paid out is negative), a future value of 0 and payment at the end of each period.
using System;

namespace Microsoft.VisualBasic
{
    public static class Financial
    {
        // the payment per period of a loan of pv over nper periods at rate per period
        public static double Pmt(double Rate, double NPer, double PV)
        {
            if (Rate == 0)
            {
                return -PV / NPer;
            }
            double growth = Math.Pow(1 + Rate, NPer);
            return -PV * Rate * growth / (growth - 1);
        }

        // the interest part of payment number Per of that loan
        public static double IPmt(double Rate, double Per, double NPer, double PV)
        {
            double payment = Pmt(Rate, NPer, PV);
            // balance still owed after Per - 1 payments, in the same sign as PV
            double growth = Math.Pow(1 + Rate, Per - 1);
            double balance = PV * growth + payment * (growth - 1) / (Rate == 0 ? 1 : Rate);
            return -balance * Rate;
        }
    }
}
