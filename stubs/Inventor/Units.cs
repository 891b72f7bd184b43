// Stand-in for Autodesk Inventor (not the real API): units of measure with real unit arithmetic.
// Internal units are cm (length), rad (angle) and ul (unitless). An expression is a number in the
// current culture with an optional unit (mm, cm, m, in, deg, rad, ul); a bare number takes the given
// units; NaN and infinity are not numbers. Text is written in quotes, booleans as true/false. Anything else is invalid.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Inventor
{
    /// <summary>
    /// Converts values with one factor per unit relative to cm, rad and ul, and knows only seven
    /// unit names; Inventor knows many more. For example, "20 mm" with length units gives 20 / 10 =
    /// 2 cm.
    /// </summary>
    public enum UnitsTypeEnum { kCentimeterLengthUnits, kRadianAngleUnits, kUnitlessUnits, kTextUnits, kBooleanUnits }

    public class UnitsOfMeasure
    {
        // unit name -> kind and how many of the unit make one internal unit
        private static readonly Dictionary<string, (string Kind, double PerInternal)> Units = new Dictionary<string, (string, double)>
        {
            { "mm", ("length", 10) }, { "cm", ("length", 1) }, { "m", ("length", 0.01) }, { "in", ("length", 1 / 2.54) },
            { "deg", ("angle", 180 / Math.PI) }, { "rad", ("angle", 1) }, { "ul", ("unitless", 1) },
        };

        private static readonly Dictionary<UnitsTypeEnum, string> EnumNames = new Dictionary<UnitsTypeEnum, string>
        {
            { UnitsTypeEnum.kCentimeterLengthUnits, "cm" }, { UnitsTypeEnum.kRadianAngleUnits, "rad" },
            { UnitsTypeEnum.kUnitlessUnits, "ul" }, { UnitsTypeEnum.kTextUnits, "Text" }, { UnitsTypeEnum.kBooleanUnits, "Boolean" },
        };

        internal static string UnitName(object units)
        {
            return units is UnitsTypeEnum e ? EnumNames[e] : (string)units;
        }

        private static (string Kind, double PerInternal) Unit(string name)
        {
            if (!Units.TryGetValue(name, out var unit))
            {
                throw new ArgumentException("Unbekannte Einheit: " + name);
            }
            return unit;
        }

        public object GetValueFromExpression(string Expression, object UnitsSpecifier)
        {
            string units = UnitName(UnitsSpecifier);
            string text = Expression.Trim();
            if (units == "Text")
            {
                if (text.Length < 2 || text[0] != '"' || text[text.Length - 1] != '"')
                {
                    throw new ArgumentException("Text muss in Anführungszeichen stehen: " + Expression);
                }
                return text.Substring(1, text.Length - 2);
            }
            if (units == "Boolean")
            {
                if (!bool.TryParse(text, out bool wahr))
                {
                    throw new ArgumentException("Ungültiger Wahrheitswert: " + Expression);
                }
                return wahr;
            }
            int ende = text.Length;
            while (ende > 0 && char.IsLetter(text[ende - 1]))
            {
                ende--;
            }
            string unitName = ende < text.Length ? text.Substring(ende) : units;
            var unit = Unit(unitName);
            if (unit.Kind != Unit(units).Kind || !double.TryParse(text.Substring(0, ende).Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out double zahl)
                || double.IsNaN(zahl) || double.IsInfinity(zahl))
            {
                throw new ArgumentException("Ungültiger Ausdruck: " + Expression);
            }
            return zahl / unit.PerInternal;
        }

        public bool IsExpressionValid(string Expression, object UnitsSpecifier)
        {
            try
            {
                GetValueFromExpression(Expression, UnitsSpecifier);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Always shows three decimals, where Inventor follows the document's display precision.
        /// </summary>
        public string GetStringFromValue(double Value, object UnitsSpecifier)
        {
            string units = UnitName(UnitsSpecifier);
            return (Value * Unit(units).PerInternal).ToString("F3", CultureInfo.CurrentCulture) + " " + units;
        }

        public string GetPreciseStringFromValue(double Value, object UnitsSpecifier)
        {
            string units = UnitName(UnitsSpecifier);
            return (Value * Unit(units).PerInternal).ToString("G15", CultureInfo.CurrentCulture) + " " + units;
        }

        public double ConvertUnits(double Value, object InputUnits, object OutputUnits)
        {
            var von = Unit(UnitName(InputUnits));
            var nach = Unit(UnitName(OutputUnits));
            if (von.Kind != nach.Kind)
            {
                throw new ArgumentException("Einheiten passen nicht zusammen");
            }
            return Value / von.PerInternal * nach.PerInternal;
        }
    }
}
