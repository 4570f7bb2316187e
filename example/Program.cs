using System;
using System.Collections.Generic;
using System.IO;
using PCFormat_Management;
using PointCloudInitializer;
using PointCloudLoaderThread;

namespace Example
{
    /// <summary>
    /// Does the CAD host's part: starts the engine, reads a scan file through the point-cloud
    /// managers and finalizes the engine. Arguments: a scan file and an output folder.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: Example.exe <scan file> <output folder>");
                return 1;
            }
            string source_filepath = Path.GetFullPath(args[0]);
            string destpath = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(destpath);

            CInitializer.InitializeMgd();
            E57ManagerMgd e57 = new E57ManagerMgd();
            FaroManagerMgd faro = new FaroManagerMgd();

            List<PCDataFormatMgd> pc_list = new List<PCDataFormatMgd>();
            e57.GetGeneralData2("GetGeneralData2", source_filepath, pc_list);
            foreach (PCDataFormatMgd pCDataFormat in pc_list)
            {
                Console.WriteLine("scan {0}: name {1}, sensor model {2}, date {3}, rows {4}, cols {5}",
                    pCDataFormat._scanIndex, pCDataFormat._name, pCDataFormat._sensormodel, pCDataFormat._date, pCDataFormat._rowNum, pCDataFormat._colNum);
                double[] rowCol = new double[2];
                string sensormodel = "";
                string scan_date = "";
                e57.GetGeneralData("GetGeneralData", source_filepath, pCDataFormat._scanIndex, rowCol, ref sensormodel, ref scan_date);
                Console.WriteLine("scan {0} general data: rows {1}, cols {2}, sensor model {3}, date {4}",
                    pCDataFormat._scanIndex, rowCol[0], rowCol[1], sensormodel, scan_date);
            }

            int num = e57.GetImage(source_filepath, "scan0.bmp", destpath, 0, 1, new double[2]);
            Console.WriteLine(num == 1 ? "scan 0 image: " + Path.Combine(destpath, "scan0.bmp") : "scan 0 image: not written");

            double[] pt = new double[4];
            faro.ReadSinglePoint(source_filepath, 0, 1, 0, 0, 0, 0, pt);
            Console.WriteLine("scan 0 point at row 0, col 0, rototranslated: x {0}, y {1}, z {2}, intensity {3}", pt[0], pt[1], pt[2], pt[3]);

            e57.Dispose();
            faro.Dispose();
            CInitializer.FinalizeMgd();
            return 0;
        }
    }
}
