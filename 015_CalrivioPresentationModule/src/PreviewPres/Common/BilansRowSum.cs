/*
 * Accumulates three amount columns, two plain decimals and one nullable, from balance rows or from
 * other sums. Each source value is added or subtracted after an optional function, and a chosen
 * column can be rendered as text. KwotaB1 stays null until a source that has a KwotaB1 value is
 * added or subtracted, so a column no source fills prints as an empty string.
 */
using System;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    internal class BilansRowSum
    {
        public IBilansRow BilansRow { get; set; }

        public Decimal KwotaA { get; set; }
        public Decimal KwotaB { get; set; }
        public Decimal? KwotaB1 { get; set; }

        /// <summary>
        /// Unknown property names yield an empty string rather than an exception, and so does
        /// KwotaB1 while it is null.
        /// </summary>
        public string GetKwotaAsString(string propertyName, string format)
        {
            switch(propertyName) {
                case "KwotaA" :
                    return KwotaA.ToString(format);
                case "KwotaB" :
                    return KwotaB.ToString(format);
                case "KwotaB1":
                    if (KwotaB1.HasValue) {
                        return ((Decimal)KwotaB1).ToString(format);
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// Null input returns null. Otherwise a null functionName passes the value through, "ABS"
        /// returns the absolute value and any other name throws ArgumentException. For example,
        /// -12.5 with "ABS" gives 12.5.
        /// </summary>
        private Decimal? ApplyFunction(Decimal? value, string functionName) {
            if((value == null) || (value == default(Decimal?))) return null;
            if (functionName == null) return value;

            switch(functionName) {
                case "ABS" :
                    return Math.Abs((Decimal)value);
                default:
                    throw new ArgumentException("Nieznana funkcja: " + functionName, "functionName");
            }

        }

        internal void AddValuesFromData(IBilansRow child, string functionName){
            KwotaA += ApplyFunction(child.KwotaA,functionName).Value;
            KwotaB += ApplyFunction(child.KwotaB, functionName).Value;
            // KwotaB1 starts from 0 the first time a source supplies it, so a child with a null
            // KwotaB1 leaves the sum untouched.
            if (child.KwotaB1.HasValue) {
                KwotaB1 = (KwotaB1 ?? 0m) + ApplyFunction(child.KwotaB1, functionName).Value;
            }

        }

        internal void AddValuesFromData(BilansRowSum sum, string functionName)
        {
            KwotaA += ApplyFunction(sum.KwotaA, functionName).Value;
            KwotaB += ApplyFunction(sum.KwotaB, functionName).Value;
            if (sum.KwotaB1.HasValue) {
                KwotaB1 = (KwotaB1 ?? 0m) + ApplyFunction(sum.KwotaB1, functionName).Value;
            }
        }

        /// <summary>
        /// The function is applied before subtracting: with "ABS", a child KwotaA of -3 lowers the
        /// sum by 3 instead of raising it.
        /// </summary>
        internal void SubstractValuesFromData(IBilansRow child, string functionName)
        {
            KwotaA -= ApplyFunction(child.KwotaA, functionName).Value;
            KwotaB -= ApplyFunction(child.KwotaB, functionName).Value;
            
            if (child.KwotaB1.HasValue) {
                KwotaB1 = (KwotaB1 ?? 0m) - ApplyFunction(child.KwotaB1, functionName).Value;
            }
        }

        internal void SubstractValuesFromData(BilansRowSum sum, string functionName)
        {
            KwotaA -= ApplyFunction(sum.KwotaA, functionName).Value;
            KwotaB -= ApplyFunction(sum.KwotaB, functionName).Value;
            if (sum.KwotaB1.HasValue) {
                KwotaB1 = (KwotaB1 ?? 0m) - ApplyFunction(sum.KwotaB1, functionName).Value;
            }
        }
    }
}
