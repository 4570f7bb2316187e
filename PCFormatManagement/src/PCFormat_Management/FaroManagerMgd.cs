/*
 * Runs an external reader program as a hidden child process and turns its semicolon-separated
 * standard output into numbers. The constructor allocates an unmanaged manager that holds the
 * reader's file name as an ANSI string. Each public method joins that name to the directory of the
 * path the manager's GetCompilePath writes, builds a command line of a function name plus quoted
 * or numeric arguments, waits for the process and keeps its exit code. Parsed fields go into the
 * caller's rowCol array. Failures are shown in a message box and return 0, and after Dispose the
 * methods do no work.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace PCFormat_Management
{
    public class FaroManagerMgd : IDisposable
    {
        /// <summary>
        /// Unmanaged block from Module1.CreateFormatManager; it stays non-null from construction
        /// until DisposeManaged frees it and sets it to null.
        /// </summary>
        private unsafe PCFormat_Manager* _faro;

        public unsafe FaroManagerMgd()
        {
            this._faro = Module1.CreateFormatManager("PCFormatReader.exe");
        }

        unsafe void DisposeManaged()
        {
            // The null check lets Dispose run more than once without freeing the block twice.
            if (this._faro != null)
            {
                // DestroyFormatManager reads _readerName from inside the block, so it must run
                // before delete frees the block itself.
                Module1.DestroyFormatManager(this._faro);
                Module1.delete(this._faro);
                this._faro = null;
            }
        }

        /// <summary>
        /// Wraps arg in double quotes so the child's command-line parser reads it as one argument
        /// even when it has spaces; a null arg gives an empty quoted pair. Example: C:\dir\ becomes
        /// "C:\dir\\", and a"b becomes "a\"b".
        /// </summary>
        private static string QuoteArgument(string arg)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg ?? string.Empty)
            {
                if (c == '\\')
                {
                    // Backslashes are only counted here, because how many get written depends on
                    // the character that follows them.
                    backslashes++;
                    continue;
                }
                // Before a quote, each counted backslash is doubled and one more escapes the
                // quote, so a\"b gives a\\\"b; before any other character they are written
                // unchanged.
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so that the closing quote stays a delimiter instead
            // of being escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Runs the reader with functionName, the quoted source_filepath and scanNum, e.g. Fn "C:\a
        /// b.fls" 2, and parses one double for each rowCol element from its output.
        /// </summary>
        public unsafe int GetGeneralData(string functionName, string source_filepath, int scanNum, double[] rowCol)
        {
            int num = 0;
            if (this._faro != null)
            {
                // The reader executable's file name is joined to the directory from GetCompilePath.
                string str = new string(this._faro->_readerName);
                // 2048 bytes seen as char* hold 1024 UTF-16 characters; new string(char*) reads up
                // to the first null, so the path written here has to be null-terminated within
                // that room.
                char* chrPointer = (char*)Module1.new_array(2048UL);
                this._faro->GetCompilePath(chrPointer);
                string str1 = new string(chrPointer);
                // GetDirectoryName drops the file name part, e.g. C:\app\host.dll gives C:\app,
                // and the reader name is then appended after a backslash.
                str1 = Path.GetDirectoryName(str1);
                string str2 = string.Concat(str1, "\\");
                string str3 = string.Concat(str2, str);
                // The buffer is freed only after new string has copied its text out.
                Module1.delete(chrPointer);
                string str5 = " ";
                string str6 = string.Concat(functionName, " ");
                string str7 = string.Concat(str6, QuoteArgument(source_filepath));
                str7 = string.Concat(str7, str5);
                str7 = string.Concat(str7, scanNum.ToString());
                ProcessStartInfo processStartInfo = new ProcessStartInfo(str3)
                {
                    Arguments = str7,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                };
                try
                {
                    Process process = Process.Start(processStartInfo);
                    // Standard output is read to the end before WaitForExit, so the child cannot
                    // block on a full pipe while this side waits for it to exit.
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    num = process.ExitCode;
                    // ExitCode is read before Dispose releases the process.
                    process.Dispose();
                    // RemoveEmptyEntries drops empty fields, so 1;;2; gives two fields and later
                    // values move into earlier rowCol slots.
                    string[] strArrays = output.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    // rowCol.Length sets how many values are read. If the output has fewer fields,
                    // the index throws and the catch shows a message and returns 0; rowCol keeps only
                    // the values already written.
                    for (int i = 0; i < rowCol.Length; i++)
                    {
                        double num2 = 0;
                        // TryParse uses the current culture; a field it cannot parse leaves num2
                        // at 0, and that 0 is stored with no error.
                        double.TryParse(strArrays[i], out num2);
                        rowCol[i] = num2;
                    }
                }
                catch (Exception exception)
                {
                    // The exit code may already have been read when parsing throws; it is
                    // overwritten with 0 here.
                    num = 0;
                    string message = exception.Message;
                    message = string.Concat(message, str5);
                    message = string.Concat(message, str3);
                    // The message joins the exception text, a space and the full reader path.
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
            else
            {
                // _faro is null only after Dispose, since the constructor always assigns it.
                System.Windows.Forms.MessageBox.Show("PointCloudmanager: not allocated class.");
            }
            // Returns the reader's exit code, or 0 when the manager is null, the start fails or the
            // output is short.
            return num;
        }

        /// <summary>
        /// Runs the reader with functionName, the quoted source folder, file name and destination
        /// folder, scanNum twice, scanLoadColor and scanReflectionModeNum, e.g. Fn "C:\src" "s.fls"
        /// "D:\out" 3 3 1 0. The first output field, parsed as an integer, goes into rowCol[0].
        /// Unlike GetGeneralData, a disposed manager returns 0 with no message.
        /// </summary>
        public unsafe int GetFaroBitmap(string functionName, string source_filepath, string filename, string destpath, int scanNum, int scanLoadColor, int scanReflectionModeNum, double[] rowCol)
        {
            int num = 0;
            if (this._faro != null)
            {
                string str = new string(this._faro->_readerName);
                // Same 1024-character buffer and reader path building as in GetGeneralData.
                char* chrPointer = (char*)Module1.new_array(2048UL);
                this._faro->GetCompilePath(chrPointer);
                string str1 = new string(chrPointer);
                str1 = Path.GetDirectoryName(str1);
                string str2 = "\\"; //< win_32 standard format for a windows path
                str1 = string.Concat(str1, str2);
                str1 = string.Concat(str1, str);
                Module1.delete(chrPointer);
                string str4 = " ";
                string str5 = string.Concat(functionName, " ");
                // One trailing backslash is cut before quoting, so C:\src\ is passed as "C:\src";
                // only a single backslash is removed.
                if (source_filepath.EndsWith(str2))
                {
                    str5 = string.Concat(str5, QuoteArgument(source_filepath.Substring(0, source_filepath.Length - 1)));
                }
                else
                {
                    str5 = string.Concat(str5, QuoteArgument(source_filepath));
                }
                str5 = string.Concat(str5, " ");
                str5 = string.Concat(str5, QuoteArgument(filename));
                // The destination folder gets the same single trailing-backslash cut.
                if (destpath.EndsWith(str2))
                {
                    str5 = string.Concat(str5, " ");
                    str5 = string.Concat(str5, QuoteArgument(destpath.Substring(0, destpath.Length - 1)));
                }
                else
                {
                    str5 = string.Concat(str5, " ");
                    str5 = string.Concat(str5, QuoteArgument(destpath));
                }
                str5 = string.Concat(str5, str4);
                // scanNum is appended twice, so the reader receives it in two consecutive argument
                // positions.
                str5 = string.Concat(str5, scanNum.ToString());
                str5 = string.Concat(str5, str4);
                str5 = string.Concat(str5, scanNum.ToString());
                str5 = string.Concat(str5, str4);
                str5 = string.Concat(str5, scanLoadColor.ToString());
                str5 = string.Concat(str5, str4);
                str5 = string.Concat(str5, scanReflectionModeNum.ToString());
                ProcessStartInfo processStartInfo = new ProcessStartInfo(str1)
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
                    int num2 = 0;
                    // Empty output or a zero-length rowCol makes an index throw into the catch; a
                    // field such as 2.5 fails integer parsing and stores 0.
                    int.TryParse(strArrays[0], out num2);
                    rowCol[0] = num2;
                }
                catch (Exception exception)
                {
                    // As in GetGeneralData, a start or parse failure replaces any exit code
                    // already read with 0.
                    num = 0;
                    string message = exception.Message;
                    message = string.Concat(message, str4);
                    message = string.Concat(message, str1);
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
            return num;
        }

        /// <summary>
        /// Runs the reader's ReadSinglePoint function with the quoted file path and six integers in
        /// this order: scanNum, withrototrans, pt_posx, pt_posy, scanLoadColor,
        /// scanReflectionModeNum, e.g. ReadSinglePoint "C:\s.fls" 0 1 120 45 1 0. It then fills
        /// rowCol from the output the way GetGeneralData does.
        /// </summary>
        public unsafe int ReadSinglePoint(string full_filepath, int scanNum, int withrototrans, int pt_posx, int pt_posy, int scanLoadColor, int scanReflectionModeNum, double[] rowCol)
        {
            int num = 0;
            if (this._faro != null)
            {
                string str = new string(this._faro->_readerName);
                char* chrPointer = (char*)Module1.new_array(2048UL);
                this._faro->GetCompilePath(chrPointer);
                string str1 = new string(chrPointer);
                str1 = Path.GetDirectoryName(str1);
                string str2 = "\\";
                str1 = string.Concat(str1, str2);
                str1 = string.Concat(str1, str);
                Module1.delete(chrPointer);
                string str3 = " ";
                // The function name is fixed here, while the other two methods take it as a
                // parameter.
                string str5 = "ReadSinglePoint";
                str5 = string.Concat(str5, " ");
                str5 = string.Concat(str5, QuoteArgument(full_filepath));
                str5 = string.Concat(str5, str3);
                str5 = string.Concat(str5, scanNum.ToString());
                str5 = string.Concat(str5, str3);
                str5 = string.Concat(str5, withrototrans.ToString());
                str5 = string.Concat(str5, str3);
                str5 = string.Concat(str5, pt_posx.ToString());
                str5 = string.Concat(str5, str3);
                str5 = string.Concat(str5, pt_posy.ToString());
                str5 = string.Concat(str5, str3);
                str5 = string.Concat(str5, scanLoadColor.ToString());
                str5 = string.Concat(str5, str3);
                str5 = string.Concat(str5, scanReflectionModeNum.ToString());
                ProcessStartInfo processStartInfo = new ProcessStartInfo(str1)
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
                    // Same rule as GetGeneralData: rowCol.Length decides the field count, and a
                    // short output throws into the catch, which returns 0.
                    for (int i = 0; i < rowCol.Length; i++)
                    {
                        double num2 = 0;
                        double.TryParse(strArrays[i], out num2); 
                        rowCol[i] = num2;
                    }
                }
                catch (Exception exception)
                {
                    // A start or parse failure overrides the exit code with 0.
                    num = 0;
                    string message = exception.Message;
                    message = string.Concat(message, str3);
                    message = string.Concat(message, str1);
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
            return num;
        }
        #region overriding Dispose pattern

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path frees the manager; Dispose(false) releases nothing.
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
