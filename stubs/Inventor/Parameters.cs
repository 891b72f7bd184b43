// Stand-in for Autodesk Inventor (not the real API): parameters of a document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Inventor
{
    /// <summary>
    /// Keeps each document's parameters in one list and evaluates an expression only as a number
    /// with a unit, quoted text or a boolean. An expression that names another parameter or does
    /// arithmetic, such as "d1 / 2", therefore throws here, while Inventor evaluates it.
    /// </summary>
    public enum ParameterTypeEnum { kModelParameter, kUserParameter, kReferenceParameter }

    public enum CustomPropertyPrecisionEnum
    {
        kZeroDecimalPlacePrecision = 85505, kOneDecimalPlacePrecision, kTwoDecimalPlacesPrecision, kThreeDecimalPlacesPrecision,
        kFourDecimalPlacesPrecision, kFiveDecimalPlacesPrecision, kSixDecimalPlacesPrecision, kSevenDecimalPlacesPrecision, kEightDecimalPlacesPrecision,
    }

    public class CustomPropertyFormat
    {
        public CustomPropertyPrecisionEnum Precision { get; set; } = CustomPropertyPrecisionEnum.kTwoDecimalPlacesPrecision;
    }

    public class ExpressionList : IEnumerable
    {
        private readonly List<string> _eintraege = new List<string>();

        public int Count => _eintraege.Count;

        public string this[int Index] => _eintraege[Index - 1];

        public bool AllowCustomValues { get; }

        public void SetExpressionList(ref string[] ExpressionList)
        {
            _eintraege.Clear();
            _eintraege.AddRange(ExpressionList.Where(e => !string.IsNullOrEmpty(e)));
        }

        public IEnumerator GetEnumerator() => _eintraege.GetEnumerator();
    }

    public class Parameter
    {
        internal Parameters _Parameters;
        private string _expression;
        private object _value;

        internal Parameter(Parameters parameters, string name, string units)
        {
            _Parameters = parameters;
            Name = name;
            Units = units;
        }

        /// <summary>
        /// Any new name is taken without checking it against the other parameters, while Inventor
        /// rejects a name already in use.
        /// </summary>
        public string Name { get; set; }

        public string Units { get; }

        public string Comment { get; set; } = "";

        /// <summary>
        /// This is set to false only for a new user parameter and never changes afterwards, while
        /// Inventor updates it as features or other parameters start or stop referencing the
        /// parameter.
        /// </summary>
        public bool InUse { get; internal set; } = true;

        public bool IsKey { get; set; }

        public bool ExposedAsProperty { get; set; }

        public ExpressionList ExpressionList { get; } = new ExpressionList();

        public CustomPropertyFormat CustomPropertyFormat { get; } = new CustomPropertyFormat();

        public virtual ParameterTypeEnum ParameterType => ParameterTypeEnum.kModelParameter;

        /// <summary>setting the expression evaluates it; an invalid expression (text without quotes too) throws</summary>
        public string Expression
        {
            get => _expression;
            set
            {
                _value = new UnitsOfMeasure().GetValueFromExpression(value, Units);
                _expression = Units == "Boolean" ? value.Trim().ToLowerInvariant() : value;
            }
        }

        public object Value
        {
            get => _value;
            set
            {
                if (Units == "Text")
                {
                    Expression = "\"" + value + "\"";
                }
                else if (Units == "Boolean")
                {
                    Expression = ((bool)value) ? "true" : "false";
                }
                else
                {
                    Expression = new UnitsOfMeasure().GetPreciseStringFromValue(Convert.ToDouble(value), Units);
                }
            }
        }

        public void Delete()
        {
            _Parameters._Liste.Remove(this);
        }
    }

    public class ModelParameter : Parameter
    {
        internal ModelParameter(Parameters parameters, string name, string units) : base(parameters, name, units) { }

        /// <summary>a model parameter counts as renamed when its name is not of the form d&lt;number&gt;</summary>
        public bool Renamed => !Regex.IsMatch(Name, @"^d\d+$");
    }

    public class UserParameter : Parameter
    {
        internal UserParameter(Parameters parameters, string name, string units) : base(parameters, name, units) { }

        public override ParameterTypeEnum ParameterType => ParameterTypeEnum.kUserParameter;
    }

    public class ReferenceParameter : Parameter
    {
        internal ReferenceParameter(Parameters parameters, string name, string units) : base(parameters, name, units) { }

        public override ParameterTypeEnum ParameterType => ParameterTypeEnum.kReferenceParameter;
    }

    public class Parameters : IEnumerable
    {
        internal readonly List<Parameter> _Liste = new List<Parameter>();

        public Parameters()
        {
            UserParameters = new UserParameters(this);
        }

        public int Count => _Liste.Count;

        /// <summary>throws when there is no parameter of that name</summary>
        public Parameter this[string Name] => _Liste.FirstOrDefault(p => p.Name == Name) ?? throw new ArgumentException("Parameter nicht gefunden: " + Name);

        public UserParameters UserParameters { get; }

        public IEnumerable ReferenceParameters => _Liste.OfType<ReferenceParameter>().ToList();

        public IEnumerator GetEnumerator() => _Liste.ToList().GetEnumerator();

        internal Parameter Neu(string art, string name, string units)
        {
            if (_Liste.Any(p => p.Name == name))
            {
                throw new ArgumentException("Der Parameter existiert bereits: " + name);
            }
            Parameter parameter = art == "user" ? new UserParameter(this, name, units)
                : art == "reference" ? (Parameter)new ReferenceParameter(this, name, units)
                : new ModelParameter(this, name, units);
            _Liste.Add(parameter);
            return parameter;
        }
    }

    public class UserParameters
    {
        private readonly Parameters _Parameters;

        internal UserParameters(Parameters parameters)
        {
            _Parameters = parameters;
        }

        public UserParameter AddByExpression(string Name, string Expression, object UnitsSpecifier)
        {
            return (UserParameter)Anlegen(Name, UnitsSpecifier, p => p.Expression = Expression);
        }

        public UserParameter AddByValue(string Name, object Value, object UnitsSpecifier)
        {
            return (UserParameter)Anlegen(Name, UnitsSpecifier, p => p.Value = Value);
        }

        private Parameter Anlegen(string name, object units, Action<Parameter> setzen)
        {
            Parameter parameter = _Parameters.Neu("user", name, UnitsOfMeasure.UnitName(units));
            parameter.InUse = false; // nothing references a new parameter yet
            try
            {
                setzen(parameter);
            }
            catch
            {
                parameter.Delete();
                throw;
            }
            return parameter;
        }
    }
}
