namespace PointCloudLoaderThread
{
    public class PCDataFormatMgd
    {
        #region members
        /**
        * -tot num of rows
        */
        public int _rowNum;
        /**
         * -tot num of columns
         */
        public int _colNum;
        /**
         * -flag param to switch to optional rototraslation matrix
         */
        public int _withrototrasla;
        /**
         * -flag param to abilitate incolums subsampling ssin etc.
         */
        public int _sample_incolums;
        /**
         * -flag param to abilitate inrows subsampling
         */
        public int _sample_inrows;
        /**
        * -flag param to toggle radiance value loading
        */
        public int _scanLoadColor;
        /**
         * -flag param to toggle reflection value loading mode
         */
        public int _scanreflectionMode;
        /**
         * -points can come from a varaible num of scaned viewpoints
         */
        public int _scanNum;
        /**
         * -generic index ID
         */
        public int _scanIndex;
        /**
        * -flag param to toggle auto importation routine
        */
        public int _inImport;
        /**
         * -point cloud name
         */
        public string _name;
        /**
         * -scanner model label
         */
        public string _sensormodel;
        /**
         * -acquiring date
         */
        public string _date;
        #endregion
        
        /**
         * Default constructor
         */
        public PCDataFormatMgd()
        {
            this._scanIndex = 0;
            this._scanNum = 0;
            this._withrototrasla = 0;
            this._colNum = 0;
            this._rowNum = 0;

            this._sample_inrows = 1;
            this._sample_incolums = 1;
            this._inImport = 1;

            this._scanreflectionMode = (int)REFLECTANCE_MODE.SPECULAR_RADIANCE;
            this._scanLoadColor = 1;
        }
    }
}
