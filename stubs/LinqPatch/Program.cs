// Part of the SQLite stand-in (stubs/SqliteEf4, README): run at build time by SqliteEf4.targets.
// Retargets System.Data.SQLite.Linq 1.0.115.5 (EF4 provider services, public domain) to System.Data.SQLite 2.0.4:
// the only API it uses that 2.0.4 lacks is SQLiteConnection.ParseConnectionString(string,bool,bool);
// 2.0.4 has ParseConnectionString(string,bool parseViaFramework,bool allowNameOnly,bool strict) -> pass strict=false.
// Also rewrites the SQL function last_rows_affected() (native SQLite.Interop only) to changes().
// usage: LinqPatch <in System.Data.SQLite.Linq.dll> <out System.Data.SQLite.Linq.dll>
using System;
using System.IO;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class P
{
    static int Main(string[] a)
    {
        var input = a[0]; var output = a[1];
        using (var asm = AssemblyDefinition.ReadAssembly(input, new ReaderParameters { ReadingMode = ReadingMode.Immediate, InMemory = true }))
        {
            var mod = asm.MainModule;
            var sds = mod.AssemblyReferences.Single(r => r.Name == "System.Data.SQLite");
            sds.Version = new Version(2, 0, 4, 0);
            int patched = 0, strings = 0;
            foreach (var t in mod.GetTypes())
                foreach (var m in t.Methods.Where(x => x.HasBody))
                {
                    var il = m.Body.GetILProcessor();
                    foreach (var ins in m.Body.Instructions.ToList())
                    {
                        // last_rows_affected() is a SQL function registered only by the SQLite.Interop native library
                        // of System.Data.SQLite 1.0.x; stock SQLite's changes() returns the same value.
                        if (ins.OpCode == OpCodes.Ldstr && ((string)ins.Operand).Contains("last_rows_affected()"))
                        { ins.Operand = ((string)ins.Operand).Replace("last_rows_affected()", "changes()"); strings++; continue; }
                        var mr = ins.Operand as MethodReference;
                        if (ins.OpCode != OpCodes.Call || mr == null || mr.Name != "ParseConnectionString"
                            || mr.DeclaringType.FullName != "System.Data.SQLite.SQLiteConnection" || mr.Parameters.Count != 3) continue;
                        var nr = new MethodReference(mr.Name, mr.ReturnType, mr.DeclaringType) { HasThis = false };
                        foreach (var p in mr.Parameters) nr.Parameters.Add(new ParameterDefinition(p.ParameterType));
                        nr.Parameters.Add(new ParameterDefinition(mod.TypeSystem.Boolean));
                        il.InsertBefore(ins, il.Create(OpCodes.Ldc_I4_0));
                        ins.Operand = nr;
                        patched++;
                    }
                }
            if (patched != 1 || strings != 1) { Console.Error.WriteLine("expected 1 call site and 1 string, found " + patched + " / " + strings); return 1; }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(output)));
            asm.Write(output);
        }
        Console.WriteLine("patched " + input + " -> " + output);
        return 0;
    }
}
