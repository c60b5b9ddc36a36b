/*
 * Builds C# source text from payroll formulas, compiles it in memory with the CodeDOM C# provider,
 * and calls the generated static method through reflection to compute salary components.
 * GetValuesViaPayrollItems turns payroll items into a VariableCollection. It renders that
 * collection as a method that takes AnnualCTC and returns a dictionary of every declared local,
 * then compiles it and runs it once. VerifyExpression only checks that one expression compiles
 * against a fixed set of salary variables. GetCodeSegment writes range conditions as if-statement
 * text, which ToCodeString embeds verbatim; Convert2List and GetItem read that text back into
 * conditions.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Collections;
using System.Text.RegularExpressions;

namespace VALLATO.UI.Salary
{
    public class DynamicCompiler
    {
        /// <summary>
        /// NAMESPACE, CLASSNAME and METHODNAME are written into the generated source and used again
        /// to find the type and method by reflection, so the two uses must stay in step.
        /// </summary>
        private const string NAMESPACE = "VALLATO.UI.Salary";
        private const string CLASSNAME = "ExpressionCompiler";
        private const string METHODNAME = "DoCalculate";

        /// <summary>
        /// Wraps the declarations and a caller-supplied statement in a static double method whose
        /// parameter list comes from each variable's paraName. When ReturnString already ends in
        /// ';', the ';' appended here only adds an empty statement.
        /// </summary>
        private static string CombinationCode(VariableCollection variables, string ReturnString)
        {
            string code = string.Empty;
            string variableString = variables.ToCodeString();
            string paraString = variables.ToParameterString();

            code = "using System;\r\n"
                 + string.Format("namespace {0}\r\n", NAMESPACE)
                 + "{\r\n"
                 + string.Format("public class {0}\r\n", CLASSNAME)
                 + "{\r\n"
                 + string.Format("public static double {0}({1})\r\n", METHODNAME, paraString)
                 + "{\r\n"
                 + variableString
                 + ReturnString + ";"
                 + "\r\n}\r\n}\r\n}\r\n";
            return code;
        }

        /// <summary>
        /// The generated method takes one double AnnualCTC. Locals are declared in collection
        /// order, so a formula can use only the parameter and the locals declared before it. Every
        /// declared name becomes a dictionary key through ToReturenString.
        /// </summary>
        private static string CombinationCode(VariableCollection variables)
        {
            string code = string.Empty;
            string variableString = variables.ToCodeString();
            string paraString = "double AnnualCTC";
            string retString = variables.ToReturenString();
            code = "using System;\r\nusing System.Collections.Generic;\r\n"
                 + string.Format("namespace {0}\r\n", NAMESPACE)
                 + "{\r\n"
                 + string.Format("public class {0}\r\n", CLASSNAME)
                 + "{\r\n"
                 + string.Format("public static Dictionary<string, double> {0}({1})\r\n", METHODNAME, paraString)
                 + "{\r\n" + "Dictionary<string, double> ret = new Dictionary<string, double>();\r\n"
                 + variableString
                 + retString + ";"
                 + "\r\nreturn ret;\r\n"
                 + "}\r\n}\r\n}\r\n";

            return code;
        }

        /// <summary>
        /// Writes one if-block per condition that assigns colReturnValue to ItemName when
        /// colFieldName lies in the inclusive range [colMin, colMax]. When ranges overlap, later
        /// blocks override earlier ones. Convert2List depends on exactly this layout.
        /// </summary>
        public static string GetCodeSegment(List<ItemCondition> conditions,string ItemName)
        {
            string code = string.Empty;
            foreach (ItemCondition item in conditions)
            {
                code += string.Format("if ({2} >= {0} && {2} <= {1}) \r\n", item.colMin, item.colMax,item.colFieldName)
                        + "{\r\n"
                        + string.Format(" {0} = {1};\r\n", ItemName, item.colReturnValue)
                        + "};\r\n";
            }

            return code;
        }

        public static List<ItemCondition> Convert2List(string code)
        {
            List<ItemCondition> list = new List<ItemCondition>();
            ItemCondition item = new ItemCondition();

            // Split treats '\r' and '\n' as separate characters, so every CRLF leaves an empty
            // entry: 'if (...) ', '', '{', '', ' X = v;'. This is why the assignment is read at i
            // + 4. An if line with fewer than four entries after it throws
            // IndexOutOfRangeException, which is not caught here.
            string[] codeList = code.Split("\r\n".ToCharArray());

            for (int i = 0; i < codeList.Length; i++)
            {
                item = new ItemCondition();
                if (codeList[i].IndexOf("if (") >= 0)
                {
                    item = GetItem(codeList[i], codeList[i + 4]);
                    list.Add(item);
                }
            }

            return list;
        }

        public static ItemCondition GetItem(string ifCode, string retCode)
        {
            ItemCondition item = new ItemCondition();

            int Index = ifCode.IndexOf("(");

            try
            {
                Index++;
                // Cuts off the ') ' that GetCodeSegment leaves at the end. For example, 'if
                // (MonthlyGross >= 0 && MonthlyGross <= 15000) ' gives 'MonthlyGross >= 0 &&
                // MonthlyGross <= 15000'.
                string temp = ifCode.Substring(Index, ifCode.Length - Index - 2);

                // Splitting on the characters '&' and '&' leaves an empty middle entry, so the
                // lower bound is at index 0 and the upper bound at index 2. In the same way, '>='
                // and '<=' split into field, empty entry and number.
                string [] conditionGroup = temp.Split("&&".ToCharArray());
                //         0               1       2   
                //e.g.  exp >= 0           &&    exp <= 0
                string[] conditionMin=conditionGroup[0].Split(">=".ToCharArray());
                if (conditionMin.Length>=3)
                {
                    item.colFieldName = conditionMin[0].Trim();
                    item.colMin = double.Parse(conditionMin[2].Trim());
                }
                
                string[] conditionMax = conditionGroup[2].Split("<=".ToCharArray());
                item.colMax = double.Parse(conditionMax[2].Trim());

                // The return value is read only from lines containing 'PT =', which GetCodeSegment
                // writes when ItemName ends in 'PT'. Otherwise colReturnValue keeps its default.
                // The trailing ';' is cut before parsing.
                Index = retCode.IndexOf("PT =");
                if (Index>=0)
                {
                    Index += "PT =".Length;
                    temp = retCode.Substring(Index, retCode.Length - Index - 1);
                    item.colReturnValue = double.Parse(temp.Trim());
                }
            }
            catch(Exception ex)
            {
                Log.LogHelper.Error(ex.Message, ex);
                item.colFieldName = "MonthlyGross";
                item.colMin = 0;
                item.colMax = 0;
                item.colReturnValue = 0;
            }

            return item;
        }
       
        /// <summary>
        /// Only System.dll is referenced, so generated code can use nothing beyond it. errMsg is
        /// always left empty, and callers must read compiler errors from the returned result.
        /// </summary>
        private static CompilerResults Compile(string code,out string errMsg)
        {
            errMsg = string.Empty;
            CSharpCodeProvider cscp = new CSharpCodeProvider();
            CompilerParameters cp = new CompilerParameters();
            cp.ReferencedAssemblies.Add("System.dll");
            cp.GenerateExecutable = false;
            cp.GenerateInMemory = true;
            return cscp.CompileAssemblyFromSource(cp, code);
        }

        private static bool CompilePass(CompilerResults compileRet)
        {
            bool isPass = true;
            // Errors also lists warnings (e.g. CS0219 for the unused variables VerifyExpression declares); only errors fail.
            if (compileRet.Errors.HasErrors)
            {
                isPass = false;
            }

            return isPass;
        }

        /// <summary>
        /// Passes each value as one argument to the generated method and converts its result to
        /// double. A failed invocation is logged and returns -3.
        /// </summary>
        private static double Running(CompilerResults compilerRet, params double[] annualCTC)
        {
            double dblret = -2;

            string classPath = NAMESPACE + "." + CLASSNAME;
            object[] param = new object[annualCTC.Length];

            int i = 0;
            foreach (double item in annualCTC)
            {
                double value = (double)item;
                param[i] = value;
                i++;
            }

            try
            {
                dblret = Convert.ToDouble(compilerRet.CompiledAssembly.GetType(classPath).
                                                  GetMethod(METHODNAME).
                                                  Invoke(null, param));
            }
            catch (Exception ex)
            {
                dblret = -3;
                Log.LogHelper.Error(ex.Message, ex);
            }

            return dblret;
        }

        /// <summary>
        /// Works like Running, but for the dictionary-returning method. On any reflection or
        /// invocation failure, the error is logged and an empty dictionary is returned. The
        /// generated method takes exactly one double, so a call with any other number of values
        /// fails and returns the empty dictionary.
        /// </summary>
        private static Dictionary<string, double> RunningOnce(CompilerResults compilerRet, params double[] annualCTC)
        {
            Dictionary<string, double> ret = new Dictionary<string, double>();
            
            string classPath = NAMESPACE + "." + CLASSNAME;
            object[] param = new object[annualCTC.Length];

            int i = 0;
            foreach (double item in annualCTC)
            {
                double value = (double)item;
                param[i] = value;
                i++;
            }

            try
            {
                ret = compilerRet.CompiledAssembly.GetType(classPath).
                                                  GetMethod(METHODNAME).
                                                  Invoke(null, param) as Dictionary<string, double>;
            }
            catch (Exception ex)
            {
               
                Log.LogHelper.Error(ex.Message, ex);
            }

            return ret;
        }

        /// <summary>
        /// Each payroll item becomes a double local named itemDesc, initialized with its company
        /// formula, or '0.0' when the formula is empty. For PF and ESI items of type AppAmount, an
        /// extra '&lt;itemDesc&gt;_Emp' local built from empFormula is declared first. For PF,
        /// 'Basic+DA' is rewritten: absentDaysPF 2 turns '(Basic+DA)*0.12' into
        /// '(Basic+DA-2)*0.12'. The match is literal, so 'Basic + DA' written with spaces is left
        /// unchanged.
        /// </summary>
        private static VariableCollection GetNameAndExpression(List<VALLATO.Entities.Salary.PayrollItems> items, double annualCTC, decimal absentDaysPF = 0)
        {
            VariableCollection var = new VariableCollection();

            string expression = "0.0";
            foreach (VALLATO.Entities.Salary.PayrollItems item in items)
            {
                switch (item.calculateType)
                {
                    case (int)VALLATO.Entities.Salary.CalculateType.AppAmount:
                        expression = string.IsNullOrEmpty(item.cmpFormula) ? "0.0" : item.cmpFormula;
                        if (item.itemCode == (int)Entities.Salary.PayrollComponent.PF || item.itemCode == (int)Entities.Salary.PayrollComponent.ESI)
                        {
                            var.Add(new Variable { name = item.itemDesc + "_Emp", paraName = item.itemDesc.ToLower(), defaultValue = item.itemCode == (int)Entities.Salary.PayrollComponent.PF ? item.empFormula.Replace("Basic+DA", ("Basic+DA-" + absentDaysPF.ToString())) : item.empFormula, type = "double" });
                        }
                        break;
                    default:
                        expression = string.IsNullOrEmpty(item.cmpFormula) ? "0.0" : item.cmpFormula;
                        break;
                }
                var.Add(new Variable { name = item.itemDesc, paraName = item.itemDesc.ToLower(), defaultValue = item.itemCode == (int)Entities.Salary.PayrollComponent.PF ? expression.Replace("Basic+DA", ("Basic+DA-" + absentDaysPF.ToString())) : expression, type = "double" });
            }

            return var;
        }

        #region Public Caller 

        public static Dictionary<string, double> GetValuesViaPayrollItems(List<VALLATO.Entities.Salary.PayrollItems> items,
                                                                           double annualCTC,
                                                                           decimal absentDaysPF = 0)
        {
            // A list that fails to compile yields this empty dictionary, the same result an empty
            // item list produces after compiling.
            Dictionary<string, double> ret = new Dictionary<string, double>();

            VariableCollection var = GetNameAndExpression(items, annualCTC, absentDaysPF);
            string code = CombinationCode(var);
            string errMsg = string.Empty;

            CompilerResults compileRet = Compile(code, out errMsg);
            bool compilePass = CompilePass(compileRet);
            //execute
            if (compilePass)
            {
                ret = RunningOnce(compileRet, annualCTC);
            }

            return ret;
        }

        public static bool VerifyExpression(string expression)
        {
            bool passed = true;


            VariableCollection var = new VariableCollection();


            // Initializers are constants except MonthlyGross, which derives from the annualCTC and
            // conveyance parameters. The code is only compiled, never run, so these values never
            // matter.
            var.Add(new Variable { name = "AnnualCTC", type = "double", defaultValue = "0.0", paraName = "annualCTC" });
            var.Add(new Variable { name = "Basic", type = "double", defaultValue = "0.0", paraName = "basic" });
            var.Add(new Variable { name = "DA", type = "double", defaultValue = "0.0", paraName = "da" });
            var.Add(new Variable { name = "Conveyance", type = "double", defaultValue = "0.0", paraName = "conveyance" });
            var.Add(new Variable { name = "MonthlyGross", type = "double", defaultValue = "annualCTC/12 - conveyance", paraName = "monthlyGross" });


            // An expression without 'return' is turned into a return statement, so 'Basic*0.4'
            // becomes ' return Basic*0.4;'. Any occurrence of the word, even inside a name, skips
            // this step.
            if (expression.IndexOf("return") < 0)
            {
                expression = " return " + expression + ";";
            }

            string code = CombinationCode(var, expression);
            string errMsg = string.Empty;
            CompilerResults compileRet = Compile(code, out errMsg);
            passed = CompilePass(compileRet);
            return passed;
        }

        #endregion
    }


    /// <summary>
    /// Describes one generated local. type and name form the declaration, defaultValue is its
    /// initializer text or an if-block, and paraName is the parameter name that ToParameterString
    /// uses.
    /// </summary>
    public class Variable
    {
        public string type
        {
            get;
            set;
        }
        public string name
        {
            get;
            set;
        }
        public string defaultValue
        {
            get;
            set;
        }
        
        public string paraName 
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Typed list of Variable built on CollectionBase. Its order is the declaration order in the
    /// generated code.
    /// </summary>
    public class VariableCollection : CollectionBase
    {
        public Variable this[int index]
        {
            get
            {
                return (Variable)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public int Add(Variable value)
        {
            return List.Add(value);
        }

        public int IndexOf(Variable value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, Variable value)
        {
            List.Insert(index, value);
        }

        public void Remove(Variable value)
        {
            List.Remove(value);
        }

        public bool Contains(Variable value)
        {
            return List.Contains(value);
        }

        public string ToCodeString()
        {
            string code = string.Empty;

            foreach (Variable item in List)
            {
                // A value containing an if statement, such as GetCodeSegment output, cannot serve
                // as an initializer. The local is declared as 0 and the block is appended to
                // assign it. Format adds its own ';' after '0;', which gives an extra empty
                // statement.
                if (Regex.IsMatch(item.defaultValue, @"\bif\s*\("))
                {
                    code += string.Format("{0} {1} = {2};\r\n", item.type, item.name, "0;");
                    code += item.defaultValue;
                }
                else
                    code += string.Format("{0} {1} = {2};\r\n", item.type, item.name, item.defaultValue);
            }

            return code;
        }

        public string ToParameterString()
        {
            string code = string.Empty;

            foreach (Variable item in List)
            {
                code += string.Format("{0} {1},", item.type, item.paraName);
            }

            // Drops the trailing comma. With an empty collection, Remove(-1) throws
            // ArgumentOutOfRangeException, so the collection must hold at least one variable.
            code= code.Remove(code.Length - 1);
            return code;
        }

        public string ToReturenString()
        {
            string code = string.Empty;

            foreach (Variable item in List)
            {
                // Keys are the variable names, so the dictionary holds every local, including the
                // '_Emp' ones. Duplicate names fail compilation as duplicate locals before Add
                // could ever throw.
                code += string.Format("ret.Add(\"{0}\",{1});\r\n", item.name, item.name);
            }

            return code;
        }
    }
}
