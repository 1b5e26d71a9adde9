using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MIBERA.Example
{
    // The start: loads MIBERA.MyWorkflow from a compiled workflow version, submits one requisition to it
    // and applies each decision in turn, as the MIBERA Workflow server would.
    public static class Program
    {
        public static int Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        public static int Run(string[] args, TextWriter output)
        {
            if (args.Length < 3)
            {
                output.WriteLine("usage: example <workflow .dll> <initiator> <requisition no> [approve|reject|assign:<user>]...");
                return 2;
            }
            Type workflowType = Assembly.LoadFrom(Path.GetFullPath(args[0])).GetType("MIBERA.MyWorkflow", throwOnError: true);
            RequisitionHost host = new RequisitionHost(output);
            host.Submit(workflowType, args[1], args[2]);
            foreach (string decision in args.Skip(3))
                host.Decide(decision);
            output.WriteLine(host.Outcome);
            return 0;
        }
    }
}
