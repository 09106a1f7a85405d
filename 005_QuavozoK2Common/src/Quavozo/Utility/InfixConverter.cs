namespace Quavozo.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows.Data;

    /// <summary>
    /// Value converter. Takes a string representation of a mathematical expression and calculates the result.
    /// </summary>
    [ValueConversion(typeof(string), typeof(int))]
    public class InfixConverter : IValueConverter
    {
        /// <summary>
        /// Token base class. Represents a token in an expression. Could be an operand or an operator.
        /// </summary>
        private abstract class Token
        {
            /// <summary>
            /// Token type enumeration.
            /// </summary>
            public enum Type
            {
                /// <summary>
                /// Indicates the token is an operand.
                /// </summary>
                Operand = 0,

                /// <summary>
                /// Indicates the token is an operator.
                /// </summary>
                Operator = 1
            }

            /// <summary>
            /// Token type value.
            /// </summary>
            public Type TokenType;

            /// <summary>
            /// Initializes a new instance of the <see cref="Token"/> class.
            /// </summary>
            protected Token()
            {
            }
        }

        /// <summary>
        /// Derived from Token.
        /// Represents an operator.
        /// </summary>
        private class Operator: Token
        {
            /// <summary>
            /// Operator type enum.
            /// </summary>
            public enum Type {
                /// <summary>
                /// Indicates no operator.
                /// </summary>
                None = 0,

                /// <summary>
                /// Indicates arithmetic addition.
                /// </summary>
                Addition = 1,

                /// <summary>
                /// Indicates arithmetic subtraction.
                /// </summary>
                Subtraction = 2,

                /// <summary>
                /// Indicates arithmetic multiplication.
                /// </summary>
                Multiplication = 3,

                /// <summary>
                /// Indicates arithmetic division.
                /// </summary>
                Division = 4,

                /// <summary>
                /// Indicates right parenthesis.
                /// </summary>
                RightParenthesis = 5,

                /// <summary>
                /// Indicates left parenthesis.
                /// </summary>
                LeftParenthesis = 6
            }

            /// <summary>
            /// Type of the operator enum value.
            /// </summary>
            public Type Value;

            /// <summary>
            /// Initializes a new instance of the <see cref="Operator"/> class.
            /// </summary>
            /// <param name="s">string representation of operator.</param>
            public Operator(string s)
                : this(ToOperator(s))
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Operator"/> class.
            /// </summary>
            /// <param name="ot">The type of the operator.</param>
            public Operator(Type ot)
            {
                this.Value = ot;
                this.TokenType = Token.Type.Operator;
            }

            /// <summary>
            /// Use operator for the expression evaluation.
            /// </summary>
            /// <param name="i1">First operand.</param>
            /// <param name="i2">Second operand.</param>
            /// <returns>The result of the expression.</returns>
            public double Evaluate(double i1, double i2)
            {
                switch (Value)
                {
                    case Type.Addition:
                        return i1 + i2;
                    case Type.Subtraction:
                        return i1 - i2;
                    case Type.Multiplication:
                        return i1 * i2;
                    case Type.Division:
                        // Double division does not throw on a zero divisor. It yields infinity or
                        // NaN.
                        return i1 / i2;
                    default:
                        throw new Exception("Cannot evaluate other operand than the arithmetic ones.");
                }
            }

            /// <summary>
            /// Translates a string representation of the operator to eit's enum value.
            /// </summary>
            /// <param name="str">String representation of an operator.</param>
            /// <returns>Operator.Type enum value.</returns>
            public static Type ToOperator(string str)
            {
                // Any string that is not one of the six symbols maps to None.
                Type result = Type.None;

                switch (str)
                {
                    case "+":
                        result = Type.Addition;
                        break;
                    case "-":
                        result = Type.Subtraction;
                        break;
                    case "*":
                        result = Type.Multiplication;
                        break;
                    case "/":
                        result = Type.Division;
                        break;
                    case "(":
                        result = Type.LeftParenthesis;
                        break;
                    case ")":
                        result = Type.RightParenthesis;
                        break;
                }

                return result;
            }

            /// <summary>
            /// Translate the enum value of the operator to string.
            /// </summary>
            /// <param name="o">Operator.Type enum value.</param>
            /// <returns>String representation of an operator.</returns>
            public static string ToString(Type o)
            {
                string result = string.Empty;

                switch (o)
                {
                    case Type.Addition:
                        result = "+";
                        break;
                    case Type.Subtraction:
                        result = "-";
                        break;
                    case Type.Multiplication:
                        result = "*";
                        break;
                    case Type.Division:
                        result = "/";
                        break;
                    case Type.RightParenthesis:
                        result = ")";
                        break;
                    case Type.LeftParenthesis:
                        result = "(";
                        break;
                }

                return result;
            }

            /// <summary>
            /// Operator to string conversion.
            /// </summary>
            /// <returns>Value of the operator in string representation.</returns>
            public override string ToString()
            {
                return Value.ToString();
            }
        }

        /// <summary>
        /// Derived from Token.
        /// Token class for the Operand.
        /// </summary>
        private class Operand : Token
        {
            /// <summary>
            /// Value of the operand.
            /// </summary>
            public double Value;

            /// <summary>
            /// Initializes a new instance of the <see cref="Operand"/> class.
            /// </summary>
            /// <param name="i">Value of the operand.</param>
            public Operand(double i)
            {
                this.Value = i;
                this.TokenType = Token.Type.Operand;
            }

            /// <summary>
            /// Converts an operand to string.
            /// </summary>
            /// <returns>The operand value in string representation.</returns>
            public override string ToString()
            {
                return Value.ToString();
            }
        }

        /// <summary>
        /// Convert to mathematical expression to its rational value.
        /// </summary>
        /// <param name="expression">Expression in a string.</param>
        /// <param name="forcePositiveResult">Can actual converter result be a negative number.</param>
        /// <returns>Expression result in a string.</returns>
        private static string EvaluateInfixExpression(string expression, bool forcePositiveResult)
        {
            List<Token> result = new List<Token>();
            Stack<Operator> stack = new Stack<Operator>();
            // Each match is either one operator character or a run of digits with dot or comma
            // groups; the second branch can match zero characters, which is why empty matches are
            // dropped below.
            Regex ragex = new Regex(@"[/\-\+\*\(\)]{1}|[0-9]*((\.|\,)[0-9]*)*");

            List<string> tokens = new List<string>();

            // Spaces are removed first so that "2 + 3" and "2+3" produce the same tokens.
            foreach (Match item in ragex.Matches(expression.Replace(" ", "")))
            {
                if (item.Value != string.Empty)
                {
                    tokens.Add(item.Value);
                }
            }

            // Shunting-yard pass: operands go straight to the postfix list and operators wait on
            // the stack. For example, "2+3*4" becomes 2 3 4 * +.
            foreach (string item in tokens.ToArray())
            {
                double number;

                // AllowDecimalPoint with the current culture means no sign and no thousands
                // separator is accepted, and only the culture's own decimal separator parses. A
                // digit run that fails here, such as "1.2.3", falls through and becomes an
                // operator of type None.
                if (double.TryParse(item, System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out number))
                {
                    result.Add(new Operand(number));
                }
                else
                {
                    var o = new Operator(item);

                    // This branch takes the four arithmetic operators and also None, since their
                    // enum values are all below RightParenthesis.
                    if ((int)o.Value < (int)Operator.Type.RightParenthesis)
                    {
                        // Using <= pops operators of equal precedence, which makes them
                        // left-associative: "8-3-2" gives (8-3)-2 = 3, not 8-(3-2) = 7. A left
                        // parenthesis on the stack ranks 0, so nothing is popped past it.
                        while (stack.Count > 0 && Precedence(o.Value, false) <= Precedence(stack.Peek().Value, true))
                        {
                            result.Add(stack.Pop());
                        }

                        stack.Push(o);
                    }
                    else if (o.Value == Operator.Type.LeftParenthesis)
                    {
                        stack.Push(o);
                    }
                    else if (o.Value == Operator.Type.RightParenthesis)
                    {
                        // Everything down to the matching left parenthesis is moved to the output.
                        // Without a matching one, the stack is emptied and no error is raised.
                        while (stack.Count > 0 && stack.Peek().Value != Operator.Type.LeftParenthesis)
                        {
                            result.Add(stack.Pop());
                        }

                        if (stack.Count > 0)
                        {
                            // Pop off the lParen.
                            stack.Pop();
                        }
                    }
                }
            }

            // Operators still on the stack are appended in pop order, so the last pushed goes
            // first. Any unmatched left parenthesis also ends up in the list.
            while (stack.Count > 0)
            {
                result.Add(stack.Pop());
            }

            var eval = new Stack<double>();

            foreach (Token item in result)
            {
                switch (item.TokenType)
                {
                    case Token.Type.Operand:
                        eval.Push(((Operand)item).Value);

                        break;

                    case Token.Type.Operator:

                        // An arithmetic operator with fewer than two operands available, such as a
                        // leading "-" in "-5", raises an error. Other operators, such as leftover
                        // parentheses, are skipped.
                        if (eval.Count >= 2)
                        {
                            // The first value popped is the right-hand operand. For "8-3" the pops
                            // give 3 then 8, and the call computes 8-3 = 5.
                            double i1 = eval.Pop();

                            double i2 = eval.Pop();

                            // Operator types other than the four arithmetic ones, such as None,
                            // make Evaluate throw. Convert catches that and returns its input.
                            eval.Push(((Operator)item).Evaluate(i2, i1));
                        }
                        else if (((Operator)item).Value != Operator.Type.None && (int)((Operator)item).Value < (int)Operator.Type.RightParenthesis)
                        {
                            throw new Exception("Not enough operands for the arithmetic operator.");
                        }

                        break;
                }
            }

            string test = string.Empty;

            // Empty input gives an empty stack and an empty string result. If several values
            // remain, only the top one is used.
            if (eval.Count > 0)
            {
                double i = eval.Pop();

                // This clamping always applies, whatever is passed as the force-positive flag. For
                // example, "(1-5)" gives -4, which is returned as "0".
                if (i < 0)
                {
                    // Can not be negative, this converter based on the priority weighting on the horizontal axis of the Gannt chart.
                    // Converter converts start and end dates. No negative number could not be end result, but can exists.
                    i = 0;
                }

                // The result is formatted with the current culture, so the decimal separator
                // matches what TryParse accepted above. Division by zero gives infinity rather
                // than an exception.
                test = i.ToString();
            }

            return test;
        }

        /// <summary>
        /// Return the operator precedence number of an operator.
        /// This function uses the same rules like in the C language.
        /// </summary>
        /// <param name="i">Operator enum value in integer.</param>
        /// <param name="onStack">Is operator on the stack.</param>
        /// <returns>Operator precedence.</returns>
        private static int Precedence(int i, bool onStack)
        {
            Operator.Type v = (Operator.Type)i;

            return Precedence(v, onStack);
        }

        /// <summary>
        /// Return the operator precedence number of an operator.
        /// This function uses the same rules like in the C language.
        /// </summary>
        /// <param name="o">Operator enum value.</param>
        /// <param name="onStack">Is operator on the stack.</param>
        /// <returns>Operator precedence.</returns>
        private static int Precedence(Operator.Type o, bool onStack)
        {
            // A left parenthesis sitting on the stack ranks lowest, so incoming operators stop
            // popping at it. An incoming left parenthesis never reaches this method, because it is
            // pushed directly.
            if (onStack && o == Operator.Type.LeftParenthesis)
            {
                return 0;
            }

            // Multiplication and division bind tighter than addition and subtraction.
            switch (o)
            {
                case Operator.Type.Addition:
                    return 1;

                case Operator.Type.Subtraction:
                    return 1;

                case Operator.Type.Multiplication:
                    return 2;

                case Operator.Type.Division:
                    return 2;

                case Operator.Type.RightParenthesis:
                    return 3;

                case Operator.Type.LeftParenthesis:
                    return 4;

                // None ranks 0, so an incoming None pops every operator down to the nearest left
                // parenthesis.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Convert to mathematical expression to its rational value.
        /// </summary>
        /// <param name="value">Expression in a string.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Forcing the result to be positive number.</param>
        /// <param name="culture">Information about local language and region.</param>
        /// <returns>Expression result in a string.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A parameter that is not a boolean is treated as false.
                bool? forcePositiveResult = parameter as bool?;

                if (forcePositiveResult == null)
                {
                    forcePositiveResult = false;
                }

                // A null value makes ToString throw, and the handler below then returns null.
                return EvaluateInfixExpression(value.ToString(), forcePositiveResult.Value);
            }
            catch (Exception ex)
            {
                // On any failure the original value is passed through unchanged, so the binding
                // still shows something.
                Util.LogError(ex);
                return value;
            }
        }
        
        /// <summary>
        /// Not implemented.
        /// </summary>
        /// <param name="value">Not used.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Returning input value.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values are returned unchanged; no reverse evaluation is done.
            return value;
        }
    }
}
