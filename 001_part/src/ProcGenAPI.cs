/*
 * Compiles a C# source file at runtime into an in-memory assembly, then calls a static generator
 * in it through reflection. LoadAndCompile must run first: it reads the file, compiles it, throws
 * with every compiler error if any, and stores the result in the shared assembly field. Generate
 * then invokes Architecture.ArchitectureObject.GenerateArchitecture from that assembly and casts
 * its result to a list of four-value tuples.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.CodeDom.Compiler;
using System.Reflection;

using Microsoft.CSharp;


public class ProcGenAPI
{
    /// <summary>
    /// Null until LoadAndCompile succeeds, so calling Generate before that throws a
    /// NullReferenceException.
    /// </summary>
    public System.Reflection.Assembly assembly;
    public string CS_filename;
    
    public List<Tuple<double, double, double, int>> Generate(List<Tuple<double, double>> foodprint_plot, double height, int rndSeed, double etry_x, double entry_y)
    {
        Type excelExternalClass = assembly.GetType("Architecture.ArchitectureObject");
        MethodInfo predictAPIMethod = excelExternalClass.GetMethod("GenerateArchitecture");

        // A null target means GenerateArchitecture must be static; height goes first, before the
        // footprint, unlike Generate's own parameter order.
        object result = predictAPIMethod.Invoke(null, new object[] { height, foodprint_plot, rndSeed, etry_x, entry_y });
        
        List<Tuple<double, double , double, int>> returned_collecton;
        // A direct cast, so a different return type throws InvalidCastException.
        returned_collecton = (List<Tuple<double, double, double, int>>)result;
        return returned_collecton;
    }

    public void LoadAndCompile(string filename)
    {
        // Set before compiling, so it keeps the new name even when compilation throws.
        this.CS_filename = filename;

        StringBuilder builder = new StringBuilder();

        using (StreamReader reader = new StreamReader(filename))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                builder.AppendLine(line);
            }
        }

        {

            string source = builder.ToString();
            {
                CSharpCodeProvider objCSharpCodePrivoder = new CSharpCodeProvider();
                {
                    CompilerParameters objCompilerParameters = new CompilerParameters();
                    objCompilerParameters.ReferencedAssemblies.Add("System.Drawing.dll");
                    objCompilerParameters.ReferencedAssemblies.Add("CSArchitectureProcGenLibrary.dll");

                    objCompilerParameters.GenerateInMemory = true;
                    // A library: only GenerateArchitecture is called, so the script needs no entry point.
                    objCompilerParameters.GenerateExecutable = false;


                    CSharpCodeProvider cs = objCSharpCodePrivoder;
                    CompilerParameters cp = objCompilerParameters;
                    {
                        CompilerResults cr = cs.CompileAssemblyFromSource(cp, new string[] { source });
                       
                        

                        // Warnings alone pass; on errors the exception leaves assembly holding any
                        // earlier compiled result.
                        if (cr.Errors.HasErrors)
                        {
                            StringBuilder error = new StringBuilder();
                            foreach (CompilerError err in cr.Errors)
                            {
                                // Each error becomes one line, such as "Error (CS1002): ;
                                // expected".
                                error.AppendLine(string.Format("Error ({0}): {1}", err.ErrorNumber, err.ErrorText));
                            }
                            throw new InvalidOperationException(error.ToString());
                        }
                        assembly = cr.CompiledAssembly;
                    }
                }
            }
        }
    }
}
