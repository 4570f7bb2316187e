using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using PointCloudLoaderThread;
using System.Windows.Forms;

namespace PCFormat_Management
{
    public class E57ManagerMgd : IPCFormatMgd, IDisposable
    {
        private unsafe PCFormat_Manager* _e57;

        public unsafe E57ManagerMgd()
        {
            this._e57 = Module1.CreateFormatManager("PCFormatReader.exe");
        }

        unsafe void DisposeManaged()
        {
            if (this._e57 != null)
            {
                Module1.DestroyFormatManager(this._e57);
                Module1.delete(this._e57);
                this._e57 = null;
            }
        }

        private static string QuoteArgument(string arg)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                sb.Append(c);
                backslashes = 0;
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        public unsafe int GetGeneralData(string functionName, string source_filepath, int scanNum, double[] rowCol, ref string sensormodel, ref string scan_date)
        {
            int num = 0;

            if (this._e57 != null)
            {
                string str = new string(this._e57->_readerName);
                char* chrPointer = (char*)Module1.new_array(2048UL);
                this._e57->GetCompilePath(chrPointer);
                string str1 = new string(chrPointer);
                str1 = Path.GetDirectoryName(str1);
                string str2 = "\\";
                str1 = string.Concat(str1, str2);
                str1 = string.Concat(str1, str);
                Module1.delete(chrPointer);
                string str4 = " ";
                string str5 = string.Concat(functionName, " ");
                str5 = string.Concat(str5, QuoteArgument(source_filepath));
                str5 = string.Concat(str5, str4);
                str5 = string.Concat(str5, scanNum.ToString());
                ProcessStartInfo processStartInfo =
                    new ProcessStartInfo(str1)
                    {
                        Arguments = str5,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                try
                {
                    Process process = Process.Start(processStartInfo);
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    num = process.ExitCode;
                    process.Dispose();
                    string[] strArrays = output.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < rowCol.Length; i++)
                    {
                        double num2 = 0;
                        double.TryParse(strArrays[i], out num2);
                        rowCol[i] = num2;
                    }
                    sensormodel = strArrays[strArrays.Length - 2];
                    scan_date = strArrays[strArrays.Length - 1];
                }
                catch (Exception exception)
                {
                    num = 0;
                    string message = exception.Message;
                    message = string.Concat(message, str4);
                    message = string.Concat(message, str1);
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
            return num;
        }

        public unsafe int GetGeneralData2(string functionName, string source_filepath, List<PointCloudLoaderThread.PCDataFormatMgd> pc_list)
        {
            //send input arguments (args string[]) to cout with process pipes redirection

            int num1 = 0;
            if (this._e57 != null)
            {
                string str = new string(this._e57->_readerName);
                char* chrPointer = (char*)Module1.new_array(2048UL);
                this._e57->GetCompilePath(chrPointer);
                string str1 = new string(chrPointer);
                str1 = Path.GetDirectoryName(str1);
                string str2 = "\\";
                str1 = string.Concat(str1, str2);
                str1 = string.Concat(str1, str);
                Module1.delete(chrPointer);
                string str4 = " ";
                string str5 = string.Concat(functionName, " ");
                str5 = string.Concat(str5, QuoteArgument(source_filepath));
                ProcessStartInfo processStartInfo =
                    new ProcessStartInfo(str1)
                    {
                        Arguments = str5,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                try
                {
                    Process process = Process.Start(processStartInfo);
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    num1 = process.ExitCode;
                    process.Dispose();
                    if (output.Length > 0)
                    {
                        num1 = 1;
                        string[] strArrays1 = new string[] { "|" };
                        string[] strArrays2 = output.Split(strArrays1, StringSplitOptions.RemoveEmptyEntries);
                        strArrays1 = new string[] { ";" };
                        for (int i = 0; i < strArrays2.Length; i++)
                        {
                            string[] strArrays3 = strArrays2[i].Split(strArrays1, StringSplitOptions.RemoveEmptyEntries);
                            PCDataFormatMgd pCDataFormat = new PCDataFormatMgd();
                            for (int j = 0; j < strArrays3.Length; j++)
                            {
                                switch (j)
                                {
                                    case 0:
                                        {
                                            pCDataFormat._name = strArrays3[0];
                                            break;
                                        }
                                    case 1:
                                        {
                                            pCDataFormat._sensormodel = strArrays3[1];
                                            break;
                                        }
                                    case 2:
                                        {
                                            pCDataFormat._date = strArrays3[2];
                                            break;
                                        }
                                    case 3:
                                        {
                                            long num2 = 0;
                                            long.TryParse(strArrays3[3], out num2);
                                            pCDataFormat._scanIndex = (int)num2;
                                            long num3 = 0L;
                                            long.TryParse(strArrays3[j], out num3);
                                            pCDataFormat._rowNum = (int)num3;
                                            break;
                                        }
                                    case 4:
                                        {
                                            long num3 = 0L;
                                            long.TryParse(strArrays3[j], out num3);
                                            pCDataFormat._rowNum = (int)num3;
                                            break;
                                        }
                                    case 5:
                                        {
                                            long num4 = 0;
                                            long.TryParse(strArrays3[5], out num4);
                                            pCDataFormat._colNum = (int)num4;
                                            break;
                                        }
                                    case 6:
                                        {
                                            long num5 = 0;
                                            long.TryParse(strArrays3[6], out num5);
                                            pCDataFormat._scanNum = (int)num5;
                                            break;
                                        }
                                }
                            }
                            pc_list.Add(pCDataFormat);
                        }
                    }
                }
                catch (Exception exception)
                {
                    string message = exception.Message;
                    message = string.Concat(message, str4);
                    message = string.Concat(message, str1);
                    MessageBox.Show(message);
                }
            }
            return num1;
        }

        public virtual unsafe int GetImage(string source_filepath, string fileName, string destpath, int scanNum, int applymask, double[] rowCol)
        {
            int num = 0;
            string str = "GetBmpImage";
            if (this._e57 != null)
            {
                string str1 = new string(this._e57->_readerName);
                char* chrPointer = (char*)Module1.new_array(2048UL);
                this._e57->GetCompilePath(chrPointer);
                string str2 = new string(chrPointer);
                str2 = Path.GetDirectoryName(str2);
                string str3 = "\\";
                str2 = string.Concat(str2, str3);
                str2 = string.Concat(str2, str1);
                Module1.delete(chrPointer);
                string str5 = " ";
                string str6 = string.Concat(str, " ");
                if (source_filepath.EndsWith(str3))
                {
                    str6 = string.Concat(str6, QuoteArgument(source_filepath.Substring(0, source_filepath.Length - 1)));
                }
                else
                {
                    str6 = string.Concat(str6, QuoteArgument(source_filepath));
                }
                if (destpath.EndsWith(str3))
                {
                    str6 = string.Concat(str6, " ");
                    str6 = string.Concat(str6, QuoteArgument(destpath.Substring(0, destpath.Length - 1)));
                }
                else
                {
                    str6 = string.Concat(str6, " ");
                    str6 = string.Concat(str6, QuoteArgument(destpath));
                }
                str6 = string.Concat(str6, " ");
                str6 = string.Concat(str6, QuoteArgument(fileName));
                str6 = string.Concat(str6, str5);
                str6 = string.Concat(str6, scanNum.ToString());
                str6 = string.Concat(str6, str5);
                str6 = string.Concat(str6, applymask.ToString());
                ProcessStartInfo processStartInfo =
                    new ProcessStartInfo(str2)
                    {
                        Arguments = str6,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                try
                {
                    Process process = Process.Start(processStartInfo);
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    num = process.ExitCode;
                    process.Dispose();
                }
                catch (Exception exception)
                {
                    string message = exception.Message;
                    message = string.Concat(message, str5);
                    message = string.Concat(message, str2);
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
            return num;
        }
        #region overriding Dispose pattern

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // disable finalizer (manogement of unmanaged memory by .net gc).
            // ie: it will be freed dereferencing this pointer class ...
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
