/*
 * Abstract base for a visual theme. It holds a skin key and a name-to-image-path map, and leaves
 * applying the layout to an object to subclasses through SetLayout. DesignElements lists style
 * identifiers with explicit numeric values.
 */
using System;
using System.Collections.Generic;

namespace Privovia
{
    public abstract class Design
    {
        #region Members

        public string SkinKey;
        /// <summary>
        /// Created empty by the constructor; as a public field it can still be reassigned later.
        /// </summary>
        public Dictionary<string, string> ImagePath;

        #endregion

        #region DesignElements

        /// <summary>
        /// Values are not unique: Secondary and Overlay are both 20, and Fancy and
        /// DailyTouchBottomView are both 22. Those pairs compare equal, and ToString on 20 or 22
        /// may return either name. Clear has the implicit value 0.
        /// </summary>
        public enum DesignElements
        {
            Clear,
            #region General

            Default = 1,
            Secondary = 20,
            Fancy = 22,

            Critical = 2,
            Save = 3,
            Back = 4,

            ImageBtn = 5,
            QRView = 6,

            #endregion

            #region Part Of

            DailyTouch = 7,
            DefaultInverted = 8,

            #region HelpSystem

            HelpSystemControlBar = 9,
            HelpSystemControlCloseButton = 10,
            HelpSystemControlCloseLabel = 11,
            HelpSystemControlCloseSwitch = 12,
            HelpSystemControlImage = 13,


            #endregion

            #region FirstStart
            Statistics = 14,
            Weather = 15,

            TopSeparatorDiscovery = 16,

            TopSeparatorBar = 17,
            Notification = 18,
            Profile = 19,
            Overlay = 20,
            DailyTouchWeatherPane = 21,
            DailyTouchBottomView = 22,
            DailyTouchSceneContainer = 23,
            DailyTouchBottomLine = 24,
            DiscoveryScreenNavigationBar = 25

            #endregion

            #endregion

        }

        #endregion

        #region Constructor

        public Design()
        {
            ImagePath = new Dictionary<string, string>();
        }

        #endregion

        #region AbstraceMethods

        protected abstract void SetLayout(Object obj);
        #endregion
    }
}
