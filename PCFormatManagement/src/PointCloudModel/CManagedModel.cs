using System;

namespace PointCloudModel
{
    ///<summary>
    ///Properties collection of a loaded TRVIEWxx scan.
    ///</summary> 
    public class CManagedModel : IDisposable
    {
        #region class members
            private string m_pName;//< Name of scan;
            private string m_pPath;//< Source file name path;
            /// <summary>
            /// Holds -1, 0 or 1 as listed on ByFile; nothing here checks the range.
            /// </summary>
            int byFile;//< Source map flag;		
            uint m_pointsNum;//<Total number of points;		
            double m_minElev;//< Miminum elevation; param user defined;		
            double m_maxElev;//< Maximum elevation; param user defined;		
            #endregion

        /// <summary>
        /// Default constructor 
        /// </summary>
        public CManagedModel()
        {
        }

        #region encapsulation
        /// <summary>
        /// ByFile flag; -1 -> undefined; 0 -> by input file (generally a camera); 1-> by output file;
        /// </summary>
        public int ByFile {get{return byFile;} set {byFile = value;}}
        /// <summary>
        /// Number of points of scan
        /// </summary>
        public uint PointsNum { get { return m_pointsNum; } set { m_pointsNum = value; } }
        /// <summary>
        /// Minimum elevation of scan points
        /// </summary>
        public double MinElev { get { return m_minElev; } set { m_minElev = value; } }
        /// <summary>
        /// Maximum elevation of scan points;
        /// </summary>
        public double MaxElev { get { return m_maxElev; } set { m_maxElev = value; } }
        /// <summary>
        /// file name in a opened plt scan window - i.e. watchout here, in the database could exist scans with same name;
        /// to be unique, they must be further distinguished by using also the filepath;
        /// </summary>
        public string Name
        {
            get
            {
                return m_pName;
            }
            set 
            {
                // A null assignment is ignored and keeps the previous name, so a name cannot be
                // cleared back to null through this setter.
                if (value != null)
                {
                    m_pName = string.Copy(value);
                }
            }
        }
        /// <summary>
        /// Absolute path of scan source file;
        /// </summary>
        public string Path
        {
            get
            {
                return m_pPath;
            }
            set
            {
                // A null assignment is ignored and keeps the previous path, as with Name.
                if (value != null)
                {
                    m_pPath = string.Copy(value);
                }
            }
        }
        #endregion
        
        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
