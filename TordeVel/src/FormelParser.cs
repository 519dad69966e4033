/*
 * Evaluates formula text such as "(2+3)*4 >= 20 && sqrt(16) = 4" by recursive descent, returning a
 * double in which logical and comparison results are 1 or 0. Each precedence level reads the
 * next-tighter level, then loops while GetFunctionOrOperand can remove one of its operators from
 * the front of the shared ref string. Faktor restarts at BedingtesOR for parentheses and function
 * arguments. Failures travel back through the ref values ulError and nPos, and every loop stops
 * once ulError is nonzero. CheckFormularExpression rewrites #PID references and function arguments
 * into numbers before evaluating, then reports any text left over.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TordeVel
{
	/// <summary>
	/// Keeps the class out of COM type exports even if the assembly is COM-visible.
	/// </summary>
	[ComVisible(false)]
	public class FormelParser
	{
		/// <summary>
		/// Values written to ulError; nearly every parse failure uses GENERAL_ERROR, and nPos gets
		/// a negative code that tells the failing spot apart.
		/// </summary>
		private const ulong FORMULA_PARSER_NO_ERROR = 0;
		private const ulong FORMULA_PARSER_GENERAL_ERROR = 1;
		private const ulong FORMULA_PARSER_SYNTAX_ERROR = 9;
		private const ulong FORMULA_PARSER_UNDEFINED_PID = 12;
		private const ulong FORMULA_PARSER_UNKNOWN_ERROR = 15;

		public FormelParser()
		{
		}

		/// <summary>
		/// ulError is not reset here, so callers must pass NO_ERROR; every level only continues
		/// while it is zero.
		/// </summary>
		public double EvaluateFormel(string szExpr, ref ulong ulError, ref short nPos)
		{
			double  nRet = 0.0;
			// The trimmed copy is local, so text left after a complete expression is dropped
			// without an error: "2 3" returns 2.
			string szFormel = szExpr.Trim();

			try
			{
				// Empty or blank input is a GENERAL_ERROR with result 0.
				if (szFormel.Length > 0)
					nRet = BedingtesOR(ref szFormel, ref ulError, ref nPos);
				else
					ulError = FORMULA_PARSER_GENERAL_ERROR;
			}
			catch (System.Exception ex)
			{
				// Runtime exceptions from deeper levels are turned into GENERAL_ERROR, so callers
				// only ever see a code.
				ulError = FORMULA_PARSER_GENERAL_ERROR;
				nRet = 0.0;
			}
			return nRet;
		}

		/// <summary>
		/// Same as EvaluateFormel, but szFormel is passed by ref, so the caller receives the
		/// unconsumed remainder to detect trailing garbage.
		/// </summary>
		private double EvaluateFormelForCheck(ref string szFormel, ref ulong ulError, ref short nPos)
		{
			double nRet = 0.0;

			// The trimmed text is written back to the caller's variable before parsing starts.
			szFormel = szFormel.Trim();
			try
			{
				if (szFormel.Length > 0)
					nRet = BedingtesOR(ref szFormel, ref ulError, ref nPos);
				else
					ulError = FORMULA_PARSER_GENERAL_ERROR;
			}
			catch (System.Exception ex)
			{
				// Exceptions are shown to the user in a message box and reported as UNKNOWN_ERROR
				// instead of GENERAL_ERROR.
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ulError = FORMULA_PARSER_UNKNOWN_ERROR;
				nRet = 0.0;
			}
			return nRet;

		}


		// Ergebnisse und Parameter werden als Referenzen uebergeben
		// error=0 kein Fehler, error!=0 syntaxfehler etc.

		// Funktions-Reihenfolge (Vorrang) fuer die Binaeren Ops
		// Routine            Operatoren behandelt
		// BedingtesOR        ||
		// BedingtesAND       &&
		// BinaeresOR         |
		// BinaeresXOR        ^
		// BinaeresAND        &
		// CMP                > < =
		// ArithmExp          + -
		// Term               * / mod %
		// Faktor             Klammern,
		//                    Funktionen (sin, sqrt, etc),
		//                    Konstanten

		private static double BedingtesOR(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet;
			bool bSet, bR;
			// The trailing empty entry is never matched, because GetFunctionOrOperand skips
			// zero-length entries.
			string[] szFuncList = { "||", "" };

			// This is the entry level for whole formulas and for every parenthesised or function
			// argument, so leading blanks are dropped here.
			szExpr = szExpr.Trim();
			nRet = BedingtesAND(ref szExpr, ref ulError, ref nPos);
			// Left-associative: "0 || 0 || 1" is read as (0||0)||1 = 1. Both sides are always
			// evaluated, with no short-circuit.
			while (ulError == FORMULA_PARSER_NO_ERROR && GetFunctionOrOperand(ref szExpr, szFuncList) != null)
			{
				double nTempRet1 = BedingtesAND(ref szExpr, ref ulError, ref nPos);

				if (ulError == FORMULA_PARSER_NO_ERROR)
				{
					// Any nonzero value counts as true; the result is normalised to exactly 1 or
					// 0.
					bSet = nRet != 0.0;
					bR = nTempRet1 != 0.0;
					if (bSet || bR)
						nRet = 1;
					else
						nRet = 0;
				}
			}
			return nRet;
		}

		private static double BedingtesAND(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet;
			bool bSet, bR;
			// Same pattern as BedingtesOR, with && binding tighter than ||.
			string[] szFuncList = { "&&", "" };

			nRet = BinaeresOR(ref szExpr, ref ulError, ref nPos);
			// "1 && 2" gives 1 because both operands are nonzero; "1 && 0" gives 0.
			while (ulError == FORMULA_PARSER_NO_ERROR && GetFunctionOrOperand(ref szExpr, szFuncList) != null)
			{
				double nTempRet1 = BinaeresOR(ref szExpr, ref ulError, ref nPos);

				if (ulError == FORMULA_PARSER_NO_ERROR)
				{
					bSet = nRet != 0.0;
					bR = nTempRet1 != 0.0;
					if (bSet && bR) nRet = 1;
					else nRet = 0;
				}
			}

			return nRet;
		}

		private static double BinaeresOR(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet;
			string[] szFuncList = { "|", "" };

			nRet = BinaeresXOR(ref szExpr, ref ulError, ref nPos);
			// The lower levels' operator lookups have already trimmed leading blanks, so this
			// check sees "||" directly and leaves it for BedingtesOR instead of reading its first
			// "|" as a bitwise OR.
			while (ulError == FORMULA_PARSER_NO_ERROR && !szExpr.StartsWith("||") && GetFunctionOrOperand(ref szExpr, szFuncList) != null)
			{
				double nTempRet1 = BinaeresXOR(ref szExpr, ref ulError, ref nPos);

				// Operands are truncated to Int64 before the bitwise OR: 5.7 | 2 becomes 5 | 2 =
				// 7.
				if (ulError == FORMULA_PARSER_NO_ERROR)
					nRet = Convert.ToDouble((Int64)nRet | (Int64)nTempRet1);
			}
			return nRet;
		}

		private static double BinaeresXOR(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet;
			string[] szFuncList = { "^", "" };

			nRet = BinaeresAND(ref szExpr, ref ulError, ref nPos);
			// Bitwise XOR on truncated Int64 operands: 6 ^ 3 = 5.
			while (ulError == FORMULA_PARSER_NO_ERROR && GetFunctionOrOperand(ref szExpr, szFuncList) != null)
			{
				double nTempRet1 = BinaeresAND(ref szExpr, ref ulError, ref nPos);
				if (ulError == FORMULA_PARSER_NO_ERROR)
					nRet = Convert.ToDouble((Int64)nRet ^ (Int64)nTempRet1);
			}
			return nRet;
		}

		private static double BinaeresAND(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet;
			string[] szFuncList = { "&", "" };

			nRet = CMP(ref szExpr, ref ulError, ref nPos);
			// As in BinaeresOR, this check keeps "&&" whole for BedingtesAND.
			while (ulError == FORMULA_PARSER_NO_ERROR && !szExpr.StartsWith("&&") && GetFunctionOrOperand(ref szExpr, szFuncList) != null)
			{
				double nTempRet1 = CMP(ref szExpr, ref ulError, ref nPos);
				if (ulError == FORMULA_PARSER_NO_ERROR)
					nRet = Convert.ToDouble((Int64)nRet & (Int64)nTempRet1);
			}
			return nRet;
		}

		private static double CMP(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet, nTempRet1;
			string szOp;
			// Order matters because the first prefix match wins: ">=" and "<>" must come before
			// ">" and "<", or "a>=b" would be read as ">" followed by "=b".
			string[] szFuncList = { ">=", "<=", "<>", ">", "<", "=", "" };

			nRet = ArithmExp(ref szExpr, ref ulError, ref nPos);
			// Comparisons chain left to right: "1 < 2 < 3" becomes (1) < 3 = 1.
			while (ulError == FORMULA_PARSER_NO_ERROR && (szOp = GetFunctionOrOperand(ref szExpr, szFuncList)) != null)
			{
				nTempRet1 = ArithmExp(ref szExpr, ref ulError, ref nPos);

				// Each comparison replaces the running value with 1.0 or 0.0; equality uses exact
				// double comparison.
				if (ulError == FORMULA_PARSER_NO_ERROR)
				{
					switch (szOp)
					{
						case ">=":
							if (nRet >= nTempRet1) nRet = 1.0;
							else nRet = 0.0;
							break;

						case "<=":
							if (nRet <= nTempRet1) nRet = 1.0;
							else nRet = 0.0;
							break;

						case "<>":
							if (nRet != nTempRet1) nRet = 1.0;
							else nRet = 0.0;
							break;

						case ">":
							if (nRet > nTempRet1) nRet = 1.0;
							else nRet = 0.0;
							break;

						case "<":
							if (nRet < nTempRet1) nRet = 1.0;
							else nRet = 0.0;
							break;

						case "=":
							if (nRet == nTempRet1) nRet = 1.0;
							else nRet = 0.0;
							break;

						default:
							break;
					}
				}
				else
					nRet = 0.0;
			}
			return nRet;
		}

		private static double ArithmExp(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet, nTempRet1;
			string szOp;
			// Only binary + and - are handled here; a leading sign on a number is read by
			// Constant, so "2--3" evaluates as 2 - (-3) = 5.
			string[] szFuncList = { "+", "-", "" };

			nRet = Term(ref szExpr, ref ulError, ref nPos);
			// Left-associative: "10-3-2" is (10-3)-2 = 5.
			while (ulError == FORMULA_PARSER_NO_ERROR && (szOp = GetFunctionOrOperand(ref szExpr, szFuncList)) != null)
			{
				nTempRet1 = Term(ref szExpr, ref ulError, ref nPos);
				if (ulError == FORMULA_PARSER_NO_ERROR)
				{
					switch (szOp)
					{
						case "+":
							{
								nRet += nTempRet1;
								break;
							}
						case "-":
							nRet -= nTempRet1;
							break;
					}
				}
			}
			return nRet;
		}

		private static double Term(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			double nRet, nTempRet1;
			string szOp;
			// "MOD" and "%" are the same operation.
			string[] szFuncList = { "*", "/", "%", "MOD", "" };

			nRet = Faktor(ref szExpr, ref ulError, ref nPos);

			// Left-associative: "8/4/2" is (8/4)/2 = 1.
			while (ulError == FORMULA_PARSER_NO_ERROR && (szOp = GetFunctionOrOperand(ref szExpr, szFuncList)) != null)
			{
				nTempRet1 = Faktor(ref szExpr, ref ulError, ref nPos);

				if (ulError == FORMULA_PARSER_NO_ERROR)
				{
					switch (szOp)
					{
						case "*":
							nRet *= nTempRet1;
							break;

						case "/":
							// A zero divisor sets GENERAL_ERROR and leaves the left operand as the
							// result; the loop then ends because ulError is nonzero.
							if (nTempRet1 == 0.0)
								ulError = FORMULA_PARSER_GENERAL_ERROR;
							else
								nRet /= nTempRet1;
							break;

						case "MOD":
						case "%":
							// Both operands are truncated to Int64 before the remainder: 7.9 % 2.5
							// becomes 7 % 2 = 1.
							if (nTempRet1 == 0.0)
								ulError = FORMULA_PARSER_GENERAL_ERROR;
							else
								nRet = Convert.ToDouble((Int64)nRet % (Int64)nTempRet1);
							break;
					}
				}
			}
			return nRet;
		}

		private static double Faktor(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			// One-token lists used to consume separators and brackets through
			// GetFunctionOrOperand.
			string[] szSemicolonList = { ";", "" };
			string[] szBraceListOpen = { "(", "" };
			string[] szBraceListClose = { ")", "" };
			// "min" and "ms" precede "m" so the shorter token cannot take their first letter.
			string[] szTimeFormatList = { "d", "min", "ms", "m", "y", "h", "s", "ticks", "total_ms", "total_s", "" };
			string[] szElapsedFormatList = { "sum_s", "sum_ms", "sum_h", "act_s", "act_ms", "act_h", "" };
			// "sqrt" precedes "sqr" for the same reason; a name only counts as a function when "("
			// follows it.
			string[] szFuncList = { "sqrt", "log", "ln", "exp", "fabs", "sqr", "pow", "sin", "cos", "tan", "asin", "acos", "atan", "degree", "radian", "sawtooth", "toggle", "times", "elapsedtime", "gradient"};
			const double	PI = 3.141592653589793;

			double nRet, nTempRet1, nTempRet2;
			double nArg1, nArg2;
			string szOp;
			string szArg;
			string szTicks;


			nRet = 0.0;
			nTempRet1 = 0.0;

			// The ref string is trimmed in place, so every later match starts at the next
			// non-blank character.
			szExpr = szExpr.Trim();

			if (GetFunctionOrOperand(ref szExpr, szBraceListOpen) != null)
			{
				// A bracketed sub-expression restarts at the lowest precedence, so "(1||0)*3"
				// gives 3.
				nRet = BedingtesOR(ref szExpr, ref ulError, ref nPos);
				if (ulError == FORMULA_PARSER_NO_ERROR)
				{
					if (GetFunctionOrOperand(ref szExpr, szBraceListClose) == null)
					{
						ulError = FORMULA_PARSER_GENERAL_ERROR;
						nRet = 0.0;
						// -10 marks a missing closing bracket.
						nPos = -10;
					}
				}
			}
			else
			{
				if ((szOp = GetFunctionOrOperand(ref szExpr, szFuncList)) != null)
				{
					// In every function call the first argument is read into nRet; further
					// arguments follow after ";" separators.
					if (GetFunctionOrOperand(ref szExpr, szBraceListOpen) != null)
					{
						nRet = BedingtesOR(ref szExpr, ref ulError, ref nPos);
						if (ulError == FORMULA_PARSER_NO_ERROR)
						{
							switch (szOp)
							{
								case "sqrt":
									if (nRet < 0.0)
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -11;
									}
									else
										nRet = Math.Sqrt(nRet);
									break;
								case "log":
									// log and ln reject only negative arguments; an argument of 0
									// passes this check.
									if (nRet < 0.0)
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -11;
									}
									else
										nRet = Math.Log10(nRet);
									break;
								case "ln":
									if (nRet < 0.0)
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -11;
									}
									else
										nRet = Math.Log(nRet);
									break;
								case "exp":
									nRet = Math.Exp(nRet);
									break;
								case "fabs":
									nRet = Math.Abs(nRet);
									break;
								case "sqr":
									nRet *= nRet;
									break;
								case "pow":
									// pow(base;exponent): pow(2;10) = 1024. A NaN or infinite
									// result, such as pow(-8;0.5), becomes 0 with error code -13.
									if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
									{
										nTempRet1 = BedingtesOR(ref szExpr, ref ulError, ref nPos);
										if (ulError == FORMULA_PARSER_NO_ERROR)
										{
											nRet = Math.Pow(nRet, nTempRet1);
											if (!Double.IsNaN(nRet))
											{
												if (Double.IsNegativeInfinity(nRet))
												{
													nRet = 0.0;
													ulError = FORMULA_PARSER_GENERAL_ERROR;
													nPos = -13;
												}
												else if (Double.IsPositiveInfinity(nRet))
												{
													nRet = 0.0;
													ulError = FORMULA_PARSER_GENERAL_ERROR;
													nPos = -13;
												}
											}
											else
											{
												nRet = 0.0;
												ulError = FORMULA_PARSER_GENERAL_ERROR;
												nPos = -13;
											}
										}
									}
									else
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -14;
									}
									break;
								case "sin":
									// Math.Sin yields NaN only for NaN or infinite input, and that
									// case is reported as an error.
									nTempRet1 = Math.Sin(nRet);
									if (!Double.IsNaN(nTempRet1))
										nRet = nTempRet1;
									else
									{
										nRet = 0.0;
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -15;
									}
									break;
								case "cos":
									nTempRet1 = Math.Cos(nRet);
									if (!Double.IsNaN(nTempRet1))
										nRet = nTempRet1;
									else
									{
										nRet = 0.0;
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -16;
									}
									break;
								case "tan":
									nTempRet1 = Math.Tan(nRet);
									if (!Double.IsNaN(nTempRet1))
										nRet = nTempRet1;
									else
									{
										nRet = 0.0;
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -17;
									}
									break;
								case "asin":
									nTempRet1 = Math.Asin(nRet);
									if (!Double.IsNaN(nTempRet1))
										nRet = nTempRet1;
									else
									{
										nRet = 0.0;
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -17;
									}
									break;
								case "acos":
									nTempRet1 = Math.Acos(nRet);
									if (!Double.IsNaN(nTempRet1))
										nRet = nTempRet1;
									else
									{
										nRet = 0.0;
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -19;
									}
									break;
								case "atan":
									nTempRet1 = Math.Atan(nRet);
									if (!Double.IsNaN(nTempRet1))
										nRet = nTempRet1;
									else
									{
										nRet = 0.0;
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -20;
									}
									break;
								case "degree":
									nRet = nRet * 180.0 / PI;
									break;
								case "radian":
									nRet = nRet * PI / 180.0;
									break;
								// The result is t + inc, reset to 0 once it exceeds maxt:
								// sawtooth(8;2;10) = 10, and sawtooth(9;2;10) = 0.
								case "sawtooth": // sawtooth(t;inc;maxt)
									if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
									{
										nTempRet1 = BedingtesOR(ref szExpr, ref ulError, ref nPos);
										if (ulError == FORMULA_PARSER_NO_ERROR)
										{
											if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
											{
												nTempRet2 = BedingtesOR(ref szExpr, ref ulError, ref nPos);
												if (ulError == FORMULA_PARSER_NO_ERROR)
												{
													// Only the increment is read from nTempRet1; nRet
													// still holds the first argument t.
													nRet += nTempRet1;
													if (nRet > nTempRet2)
														nRet = 0;
												}
											}
											else
											{
												ulError = FORMULA_PARSER_GENERAL_ERROR;
												nPos = -21;
											}
										}
									}
									else
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -21;
									}
									break;
								case "toggle": // toggle(value; first; second)
									if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
									{
										nArg1 = BedingtesOR(ref szExpr, ref ulError, ref nPos);
										if (ulError == FORMULA_PARSER_NO_ERROR)
										{
											if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
											{
												nArg2 = BedingtesOR(ref szExpr, ref ulError, ref nPos);
												if (ulError == FORMULA_PARSER_NO_ERROR)
												{
													// Returns second if value equals first, otherwise
													// first: toggle(3;3;7) = 7, toggle(5;3;7) = 3.
													if(nRet == nArg1)
														nRet = nArg2;
													else
														nRet = nArg1;
												}
											}
											else
											{
												ulError = FORMULA_PARSER_GENERAL_ERROR;
												nPos = -22;
											}
										}
									}
									else
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -23;
									}
									break;
								case "times": // times(d|m|y|h|min|s|ms|ticks|total_ms|total_s)
									if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
									{
										// The first argument is parsed but ignored; only the
										// format token decides the result, so times(0;h) gives the
										// current hour.
										if ((szArg = GetFunctionOrOperand(ref szExpr, szTimeFormatList)) != null)
											nRet = GetRequiredTimeValue(szArg);
										else
										{
											ulError = FORMULA_PARSER_GENERAL_ERROR;
											nPos = -24;
										}
									}
									else
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -25;
									}
									break;
								case "elapsedtime": // elapsedtime(totime_ms; last_ms; action_ms|sum_s|sum_ms|sum_h|act_s|act_ms|act_h)
									if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
									{
										// The second argument is taken as raw text up to the next
										// ";" or ")", not evaluated; GetElapsedTimeValue parses it
										// as an Int64 tick count.
										szTicks = GetTimeTicksString(ref szExpr, ref ulError, ref nPos);
										if (ulError == FORMULA_PARSER_NO_ERROR)
										{
											if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
											{
												// If the format token is not in the list, no error
												// is set here; the closing-bracket check below then
												// fails on the remaining text with -16.
												if ((szArg = GetFunctionOrOperand(ref szExpr, szElapsedFormatList)) != null)
												{
													// The optional fourth argument is a factor and
													// defaults to 1.0, so the elapsed value is returned
													// unscaled.
													nArg1 = 1.0;
													if (GetFunctionOrOperand(ref szExpr, szSemicolonList) != null)
														nArg1 = BedingtesOR(ref szExpr, ref ulError, ref nPos);

													// nRet, the first argument, is passed as the
													// previous value that the sum_ formats add to.
													nRet = GetElapsedTimeValue(szArg, nRet, szTicks, nArg1, ref ulError, ref nPos); 
												}
											}
											else
											{
												ulError = FORMULA_PARSER_GENERAL_ERROR;
												nPos = -26;
											}
										}
									}
									else
									{
										ulError = FORMULA_PARSER_GENERAL_ERROR;
										nPos = -27;
									}
									break;
								// gradient returns its single argument unchanged.
								case "gradient": // gradient()
									break;
								default:
									break;
							}
							// Every function call must end with ")". The check runs only if the
							// argument handling succeeded.
							if (ulError == FORMULA_PARSER_NO_ERROR)
							{
								if (GetFunctionOrOperand(ref szExpr, szBraceListClose) == null)
								{
									ulError = FORMULA_PARSER_GENERAL_ERROR;
									nPos = -16;
								}
							}
						}
					}
					else
					{
						// -15 here means a function name that is not followed by "(".
						ulError = FORMULA_PARSER_GENERAL_ERROR;
						nPos = -15;
						nRet = 0.0;
					}
				}
				else
					nRet = Constant(ref szExpr, ref ulError, ref nPos);
			}
			return nRet;
		}

		private static double GetRequiredTimeValue(string szTimeOP)
		{
			// Maps a time token to one part of HighResClock.Now, or to its tick count. total_s is
			// total_ms divided by 1000, so 2500 ms gives 2.5.
			switch (szTimeOP)
			{
				case "d":
					return HighResClock.Now.Day;
				case "m":
					return HighResClock.Now.Month;
				case "y":
					return HighResClock.Now.Year;
				case "h":
					return HighResClock.Now.Hour;
				case "min":
					return HighResClock.Now.Minute;
				case "s":
					return HighResClock.Now.Second;
				case "ms":
					return HighResClock.Now.Millisecond;
				case "ticks":
					return HighResClock.NowTicks;
				case "total_ms":
					return HighResClock.TicksToMs(HighResClock.NowTicks);
				case "total_s":
					return HighResClock.TicksToMs(HighResClock.NowTicks) / 1000.0;
				default:
					return 0.0;
			}
		}

		private static double GetElapsedTimeValue(string szTimeOP, double lastVal, string lastTimeVal, double resetVal, ref ulong ulError, ref short nPos)
		{
			try
			{
				// If the tick text does not parse, the catch below returns lastVal with error code
				// -29.
				Int64 lastTimeValParsed = Int64.Parse(lastTimeVal);

				switch (szTimeOP)
				{
					// act_ formats return the span since the given ticks, times the factor;
					// lastVal is not used.
					case "act_s":
						return HighResClock.CalcTimeSpan(lastTimeValParsed).TotalSeconds * resetVal;

					case "act_ms":
						return HighResClock.CalcTimeSpan(lastTimeValParsed).TotalMilliseconds * resetVal;

					case "act_min":
						return HighResClock.CalcTimeSpan(lastTimeValParsed).TotalMinutes * resetVal;

					case "act_h":
						return HighResClock.CalcTimeSpan(lastTimeValParsed).TotalHours * resetVal;

					// sum functions: resetVal == 0 resets the value (start at 0)
					case "sum_s":
						// Example: lastVal 4, 1.5 s elapsed, factor 1 gives 5.5.
						return (lastVal + HighResClock.CalcTimeSpan(lastTimeValParsed).TotalSeconds) * resetVal;

					case "sum_ms":
        				return (lastVal + HighResClock.CalcTimeSpan(lastTimeValParsed).TotalMilliseconds) * resetVal;

					case "sum_min":
						return (lastVal + HighResClock.CalcTimeSpan(lastTimeValParsed).TotalMinutes) * resetVal;

					case "sum_h":
						return (lastVal + HighResClock.CalcTimeSpan(lastTimeValParsed).TotalHours) * resetVal;

					default:
						ulError = FORMULA_PARSER_GENERAL_ERROR;
						return lastVal;
				}
			}
			catch
			{
				// Parse or clock failures keep the previous value so that the result is still
				// defined.
				ulError = FORMULA_PARSER_GENERAL_ERROR;
				nPos = -29;
				return lastVal;
			}
		}

		private static string GetTimeTicksString(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			int nIdx = -1;

			// The argument ends at the first ";", or at ")" when no ";" follows. The delimiter
			// stays in szExpr for Faktor's next match.
			nIdx = szExpr.IndexOf(";");
			if (nIdx == -1)
				nIdx = szExpr.IndexOf(")");
			if (nIdx != -1)
			{
				string szRet = szExpr.Substring(0, nIdx);

				szExpr = szExpr.Substring(nIdx);
				return szRet;
			}
			else
			{
				ulError = FORMULA_PARSER_GENERAL_ERROR;
				nPos = -30;
				// With neither delimiter present, null is returned with error code -30.
				return null;
			}
		}

		// Hilfsroutine
		// Test ob einer der Strings of szCompList am Anfang der Formelzeile steht
		// Falls ja -> liefert gefunden String zurueck und formel= formel-gef.string
		// Falls nicht: return NULL
		private static string GetFunctionOrOperand(ref string szExpr, string[] szCompArray)
		{
			string szCmp;
			string szBuf;

			// Blanks before an operator or a bracket are passed over.
			szExpr = szExpr.TrimStart();
			// Array order decides which entry wins, because the first prefix match is taken;
			// longer tokens must come before their own prefixes.
			foreach (string szTemp in szCompArray)
			{
				szCmp = szTemp;

				if (szExpr.Length >= szCmp.Length && szCmp.Length > 0)
				{
					szBuf = szExpr.Substring(0, szCmp.Length);
					// The comparison is an exact string match, so "mod" written in lower case does
					// not match "MOD".
					if (szBuf.CompareTo(szCmp) == 0)
					{
						// On a match the token is removed from the front of szExpr and returned.
						szExpr = szExpr.Substring(szCmp.Length);
						return szCmp;
					}
				}
			}
			return null;
		}

		// Wandelt Zeichenkette in eine Zahl um
		// Zuerst wird + - eingelesen
		// Danach werden die Ziffern eingelesen.
		// Bei . Ziffern danach in Bruch ueberfuehrt
		// Falls zuerst kein +- kommt-> Plus wird angenommen
		// Bearbeitete String wird zurueckgeliefert
		private static double Constant(ref string szExpr, ref ulong ulError, ref short nPos)
		{
			char	chCur;
			// nState: 0 means no sign or digit yet, 1 a positive and -1 a negative sign; a sign is
			// accepted only in state 0.
			short nState = 0;
			// nFak is 0 before the decimal point; after it, nFak holds the divisor for the next
			// fractional digit.
			double nFak = 0;
			bool bDigit = false;
			double nRet = 0;

			int nPosition;                // index of char, used in for

			for (nPosition = 0; nPosition < szExpr.Length; nPosition++)
			{
				chCur = szExpr[nPosition];

				if (chCur == '+' && nState == 0)
				{
					nState = 1;
				}
				else if (chCur == '-' && nState == 0)
				{
					nState = -1;
				}
				else if (chCur == '.')
				{
					// Example "12.34": the integer part gives 12, then 3/10 and 4/100 are added,
					// for 12.34.
					if (nFak == 0)
					{
						nFak = 10;
					}
					else
					{
						// A second decimal point is error -8, e.g. "1.2.3".
						ulError = FORMULA_PARSER_GENERAL_ERROR;
						nPos = -8;
						break;
					}
				}
				else if (Char.IsDigit(chCur))
				{
					bDigit = true;
					if (nState == 0) nState = 1;

					if (nFak == 0)
						nRet = nRet * 10 + chCur - '0';
					else
					{
						nRet += (chCur - '0') / nFak;
						nFak *= 10;
					}
				}
				else
				{
					// Any other character, including a sign after digits or a letter, ends the
					// number; "2-3" stops at "-" for ArithmExp.
					break;    // kein gueltiges zeichen
				}
			}

			if (ulError == FORMULA_PARSER_NO_ERROR)
			{
				// No digit read at all, as in "-" or "abc", is error -9.
				if (!bDigit)
				{
					ulError = FORMULA_PARSER_GENERAL_ERROR;
					nPos = -9;
				}
				else
					nRet = nRet * nState;
			}

			// Position im String berichtigen
			szExpr = szExpr.Substring(nPosition);
			return nRet;
		}

		/// <summary>
		/// Checks a formula without live data and returns an error code, with nPos pointing into
		/// the original text. Blank or null input counts as valid.
		/// </summary>
		public ulong CheckFormularExpression(string szExpr, ref short nPos, System.Data.DataTable dt)
		{
			string strMain = szExpr;

			ulong ulError = FORMULA_PARSER_NO_ERROR;

			nPos = 0;

			// wenn keine Formel eingegeben wurde, kommt schon mal keine Fehlermeldung
			if (szExpr == null || szExpr.Trim() == "")
				return ulError;

			// Diese Schleife dient der Suche nach Prozeßvariablen. 
			// Dazu wird nach "#PID" gesucht.

			try
			{
				string szWork = szExpr;
				int nIndex = szExpr.IndexOf("#PID");

				string szPID = null;
				string searchParamString;
				System.Data.DataRow dr;

				// The current tick count is inserted as elapsedtime's tick argument, so
				// Int64.Parse succeeds during the check.
				string currentSeconds = HighResClock.NowTicks.ToString();
				// All blanks are removed first, so the replacements below also match "times ("
				// written with a space.
				szExpr = szExpr.Replace(" ", "");
				// Adds a first argument of 1 to functions whose first argument is normally
				// supplied from outside: "times(h)" becomes "times(1;h)" and "elapsedtime(sum_s)"
				// becomes "elapsedtime(1;<ticks>;sum_s)".
				szExpr = szExpr.Replace("times(", "times(#.;");
				szExpr = szExpr.Replace("sawtooth(", "sawtooth(#.;");
				szExpr = szExpr.Replace("elapsedtime(", "elapsedtime(#.;" + currentSeconds + ";");
				szExpr = szExpr.Replace("toggle(", "toggle(#.;");
				szExpr = szExpr.Replace("gradient(", "gradient(#.");
				szExpr = szExpr.Replace("#.", "1");

				// The search runs over szWork, an unmodified copy that still has its blanks, while
				// the replacements are made in szExpr.
				while (nIndex != -1)
				{
					// Skips past the four characters of "#PID" so that the digits follow directly.
					szWork = szWork.Substring(nIndex + 4);

					// ExtractNumber gives null when no digit follows "#PID"; that occurrence is
					// skipped and the search goes on.
					szPID = ExtractNumber(szWork);
					
					if (szPID != null)
					{
						// szPID kann nur mit Ziffer beginnen, wg FILTER
						searchParamString = "PID = " + szPID;
						// Advancing szWork past the digits lets the next IndexOf find the
						// following reference.
						szWork = szWork.Substring(szPID.Length);

						System.Data.DataRow[] rows = dt.Select(searchParamString);
						if (rows.Length > 0)
						{
							dr = rows[0];
							// "#PID12" becomes "12.000", the same length as the text it replaces.
							string szPIDMod = MakeValueForPID(szPID , szPID.Length + 4);
							szExpr = szExpr.Replace("#PID" + szPID, szPIDMod);
						}
						else
						{
							// The first unknown PID stops the check with UNDEFINED_PID.
							ulError = FORMULA_PARSER_UNDEFINED_PID;
							nPos = (short)nIndex;
							return ulError;
						}
					}
					nIndex = szWork.IndexOf("#PID");
				}

				// Jetzt wird geprueft, ob die Formel wirklich funktioniert

				ulError = FORMULA_PARSER_NO_ERROR;
				// The ref call leaves in szExpr the text the parser did not consume.
				EvaluateFormelForCheck(ref szExpr, ref ulError, ref nPos);

				// Leftover text, e.g. the second ")" in "(1+2))", turns an otherwise successful
				// parse into SYNTAX_ERROR. nPos becomes its position in the original text, or -1
				// if the remainder does not appear there as written.
				if (szExpr.Trim() != "")
				{
					if (ulError == FORMULA_PARSER_NO_ERROR)
						ulError = FORMULA_PARSER_SYNTAX_ERROR;

					// nPos is index into original string, for all errors
					nPos = (short)strMain.IndexOf(szExpr);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return FORMULA_PARSER_UNKNOWN_ERROR;
			}
			return ulError;
		}

		// extract string of digits starting szValStr
		private string ExtractNumber(string szValStr)
		{
			// Returns null rather than "" when the first character is not a digit;
			// CheckFormularExpression tests for null.
			string szPID = null;
			int i = 0;

			// Char.IsNumber decides which characters are taken.
			while (i < szValStr.Length && Char.IsNumber(szValStr, i))
			{
				szPID += szValStr.Substring(i, 1);
				i++;
			}

			return szPID;
		}


		// makes value out of PID for CheckFormularExpression
		// Parameterwert muss >0 sein, sonst wird Division durch 0 abgefangen
		private string MakeValueForPID(string szPid, int nLen)
		{
			string strFormel = szPid;

			// Example: MakeValueForPID("7", 5) appends "." and then zeros up to length 5, giving
			// "7.000".
			if (strFormel.Length < nLen) strFormel += ".";
			while (strFormel.Length < nLen) strFormel += "0";

			return strFormel;
		}
	}
}
