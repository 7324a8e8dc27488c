namespace Example
{
    using ElevReports;
    using System;

    /// <summary>
    /// The host's part: prints the maintenance contract whose id is the first argument.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            new ElevMaintenanceContractRep(int.Parse(args[0])).ExportToText(Console.Out);
        }
    }
}
