/*
 * Holds plain data for the signed-in user's session. CurrentUserView gathers identity, flags, id
 * and configuration lists, counts and a token. It also nests a CurrentView for the working
 * selection: ids, a date held as whole and as year, month and day, and a develop-mode flag.
 * ConfigurationView is one configuration entry tied to a Dom_ID with its title. BLL keeps the
 * CurrentUserView it receives at construction. DebuggerBrowsable Never hides every property from
 * debugger variable windows.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace ALSARIA.Entity
{
    public class ConfigurationView
    {
        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int ID { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Dom_ID { get; set; }

        /// <summary>
        /// The value is kept as text whatever its meaning, so readers convert it themselves.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Value { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Dom_Title { get; set; }

        #endregion

        #region Structures

        public ConfigurationView()
        {
        }

        #endregion
    }
    public class CurrentUserView
    {
        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int ID { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsActive { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Name { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string UserName { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public CurrentView Current { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsAdmin { get; set; }

        /// <summary>
        /// These lists are not created in the constructor, so they stay null until something
        /// assigns them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public List<int> lstActivedSystem { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public List<ConfigurationView> lstConfiguration { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public List<int> lstOrgIds { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public List<int> lstUserIds { get; set; }

        /// <summary>
        /// Taf_ID is a long, while the other ids in these views are int.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long Taf_ID { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool UseNewStartup { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool ActiveSingleOrganization { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int ClientCount { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int FinanceCodingLevelCount { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int StoreCount { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int OrganizationCount { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int MediaType { get; set; } 
        /// <summary>
        /// The expiration date is held as an int, like CurrentView.Date, and not as a DateTime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int UserExpirationDate { get; set; } 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Token { get; set; }

        #endregion

        #region Structures

        /// <summary>
        /// FinanceCodingLevelCount starts at 4, not 0. Current is created up front, so Current's
        /// members can be read on a new object without a null check.
        /// </summary>
        public CurrentUserView()
        {
            FinanceCodingLevelCount = 4;
            Current = new CurrentView();
        }

        #endregion
    }

    public class CurrentView
    {
        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int FC_ID { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int FC_ID_UserSelected { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Pro_ID_VahedMali { get; set; }

        /// <summary>
        /// Date, Year, Month and Day are set independently, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Date { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Year { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Month { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Day { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsDevelopMode { get; set; }

        #endregion

        #region Structures

        public CurrentView()
        {
            // Sets the same value the bool default already gives.
            IsDevelopMode = false;
        }
        #endregion
    }
}
