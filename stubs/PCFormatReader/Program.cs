// Stand-in for the native point-cloud reader program, which is not here. It parses no .e57 or .fls
// file: it reads a plain-text scan file instead, one block per scan, numbers with '.' decimals:
//   name;sensormodel;date;rows;cols
//   r11 r12 r13 tx
//   r21 r22 r23 ty
//   r31 r32 r33 tz
//   x y z intensity r g b     rows x cols lines, row by row; a point with no return is 0 0 0
// The first argument names the function, as the point-cloud managers pass it. Output fields are
// separated by ';' in the current culture. It exits with 1 on success, and with 0, printing
// nothing, when the file can't be read or the scan or the point is out of range.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PCFormatReader
{
    class Scan
    {
        public string Name, SensorModel, Date;
        public int Rows, Cols;
        public double[][] RotoTrasla;
        public double[][] Points;
    }

    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                Console.Write(Run(args));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        static string Run(string[] args)
        {
            List<Scan> scans = ReadScans(args[1]);
            switch (args[0])
            {
                case "GetGeneralData":
                    {
                        Scan scan = scans[int.Parse(args[2])];
                        return string.Join(";", scan.Rows, scan.Cols, scan.SensorModel, scan.Date);
                    }
                case "GetGeneralData2":
                    return string.Join("|", scans.Select((scan, i) => string.Join(";", scan.Name, scan.SensorModel, scan.Date, i, scan.Rows, scan.Cols, scans.Count)));
                case "GetBmpImage":
                    WriteBitmap(scans[int.Parse(args[4])], Path.Combine(args[2], args[3]), false, args[5] == "1");
                    return "";
                case "GetFaroBitmap":
                    {
                        Scan scan = scans[int.Parse(args[4])];
                        WriteBitmap(scan, Path.Combine(args[3], args[2]), args[6] == "1", false);
                        return scan.Points.Count(HasReturn).ToString();
                    }
                case "ReadSinglePoint":
                    {
                        Scan scan = scans[int.Parse(args[2])];
                        int col = int.Parse(args[4]), row = int.Parse(args[5]);
                        if (col < 0 || col >= scan.Cols || row < 0 || row >= scan.Rows)
                        {
                            throw new ArgumentOutOfRangeException();
                        }
                        double[] p = scan.Points[row * scan.Cols + col];
                        List<object> fields = new List<object>();
                        for (int i = 0; i < 3; i++)
                        {
                            double[] r = scan.RotoTrasla[i];
                            fields.Add(args[3] == "1" ? r[0] * p[0] + r[1] * p[1] + r[2] * p[2] + r[3] : p[i]);
                        }
                        fields.Add(p[3]);
                        if (args[6] == "1")
                        {
                            fields.AddRange(new object[] { p[4], p[5], p[6] });
                        }
                        return string.Join(";", fields);
                    }
            }
            throw new ArgumentException(args[0]);
        }

        static List<Scan> ReadScans(string file)
        {
            Queue<string> lines = new Queue<string>(File.ReadAllLines(file).Where(line => line.Trim().Length > 0));
            List<Scan> scans = new List<Scan>();
            while (lines.Count > 0)
            {
                string[] head = lines.Dequeue().Split(';');
                Scan scan = new Scan { Name = head[0], SensorModel = head[1], Date = head[2], Rows = int.Parse(head[3]), Cols = int.Parse(head[4]) };
                scan.RotoTrasla = Enumerable.Range(0, 3).Select(i => Numbers(lines.Dequeue(), 4)).ToArray();
                scan.Points = Enumerable.Range(0, scan.Rows * scan.Cols).Select(i => Numbers(lines.Dequeue(), 7)).ToArray();
                scans.Add(scan);
            }
            return scans;
        }

        static double[] Numbers(string line, int count)
        {
            double[] num = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            if (num.Length != count)
            {
                throw new FormatException(line);
            }
            return num;
        }

        static bool HasReturn(double[] p)
        {
            return p[0] != 0 || p[1] != 0 || p[2] != 0;
        }

        static void WriteBitmap(Scan scan, string path, bool color, bool applymask)
        {
            using (Bitmap bmp = new Bitmap(scan.Cols, scan.Rows))
            {
                for (int row = 0; row < scan.Rows; row++)
                {
                    for (int col = 0; col < scan.Cols; col++)
                    {
                        double[] p = scan.Points[row * scan.Cols + col];
                        int grey = applymask && !HasReturn(p) ? 0 : (int)Math.Round(p[3] * 255);
                        bmp.SetPixel(col, row, color ? Color.FromArgb((int)p[4], (int)p[5], (int)p[6]) : Color.FromArgb(grey, grey, grey));
                    }
                }
                bmp.Save(path, ImageFormat.Bmp);
            }
        }
    }
}
