/*
 * Supplies the asset purchase voucher form with row sources for its search lists and small helpers
 * for its grid. The three nested classes each keep a reference back to the form in Owner and read
 * its session id and data objects on every call, so Owner has to be set before any of their
 * methods runs. SearchDataSources maps each list to one call on one of the form's data objects.
 * CommonIdMatcher tests a row's integer id against a stored value, and SelectSource replays a
 * prepared method info against the common info source.
 */
namespace AstF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Ast;
    using BaseOperationClass.AstVoucher;
    using CustomControls;
    using Janus.Windows.GridEX;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Types;
    public partial class frmAssetBuyVoucher : frmBasicSimple
    {
        /// <summary>
        /// Looks up the cell in the column whose grid field name belongs to the InfoValue field of
        /// _assetInfo and returns its raw value as object, so callers must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetInfoValueCellValue(GridEXRow a) => 
            a.Cells[_assetInfo.InfoValue.GridFieldName].Value;

        /// <summary>
        /// _buyAsset is cast to AstAssetVoucher before AssetID is read, so if it holds another type
        /// the cast throws InvalidCastException instead of the method returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAssetIdField(TBaseOperation.FieldInfo a) => 
            (a.GridFieldName == ((AstAssetVoucher) _buyAsset).AssetID.GridFieldName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFieldTextChanged(object sender, EventArgs e)
        {
            // Passes the same sender and arguments through unchanged, so attaching this handler
            // has the same effect as attaching FTextChanged directly.
            this.FTextChanged(sender, e);
        }

        /// <summary>
        /// Every method here has the same shape, a string in and a DataTable out. Each one reads
        /// SessionId from Owner.FData at call time, so later changes to the form's session are
        /// picked up without rebuilding this object.
        /// </summary>
        private sealed class SearchDataSources
        {
            /// <summary>
            /// Dereferenced by every method; calling any of them while this is null throws
            /// NullReferenceException.
            /// </summary>
            public frmAssetBuyVoucher Owner;
            /// <summary>
            /// Read only by ShowAssetCategories, and whatever it holds at call time is passed
            /// through unchanged.
            /// </summary>
            public TBaseOperation.TMethodInfo Filter;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowPartWorkUnits(string filterStr)
            {
                // A new TMethodInfo is built on each call, so the manual filter added next does
                // not pile up across repeated searches.
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(this.Owner.FData.MiddleLayer);
                // Adds one equality filter that requires the field named by the lookup key to
                // equal 182.
                mi.Filters.AddManualFilters(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(55072), 182, FilterInfo.eOperationType.Equal);
                return this.Owner._usageInfo.MainShowSelect(this.Owner.FData.SessionId, mi);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowMaterials(string filterStr)
            {
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(this.Owner.FData.MiddleLayer);
                // Follows the same pattern as ShowPartWorkUnits, but with the value 184 and the
                // material source.
                mi.Filters.AddManualFilters(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(55100), 184, FilterInfo.eOperationType.Equal);
                return this.Owner._materialInfo.MainShowSelect(this.Owner.FData.SessionId, mi);
            }

            /// <summary>
            /// ShowConsumers calls the same method but passes the search box placement where this
            /// passes null, so the two lists differ only in that third argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowSellers(string filterStr) => 
                this.Owner._personCompany.MainShowLimitColumn(this.Owner.FData.SessionId, null, null);

            /// <summary>
            /// This is the only list that sends the Filter field, so its rows depend on how the
            /// caller set that field up.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowAssetCategories(string filterStr) => 
                this.Owner._assetCategory.MainShow(this.Owner.FData.SessionId, this.Filter);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowAssetPlaces(string filterStr) => 
                this.Owner._assetPlace.MainShowSelect(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowConsumers(string filterStr) => 
                this.Owner._personCompany.MainShowLimitColumn(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCostCenters(string filterStr) => 
                this.Owner._costCenter.MainShowSelect(this.Owner.FData.SessionId, null);

            /// <summary>
            /// Workstations come from GetWorkStation rather than a MainShowSelect call, but they
            /// still get the search box placement.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowWorkStations(string filterStr) => 
                this.Owner._workStation.GetWorkStation(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            /// <summary>
            /// The four tafsili lists make the same call with the same search-box placement, so each
            /// returns the same rows; they differ only in which box is wired to them.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowTafsilis(string filterStr) => 
                this.Owner._tafsili.MainShowSelect(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowFifthTafsilis(string filterStr) => 
                this.Owner._tafsili.MainShowSelect(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowSixthTafsilis(string filterStr) => 
                this.Owner._tafsili.MainShowSelect(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowSeventhTafsilis(string filterStr) => 
                this.Owner._tafsili.MainShowSelect(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            /// <summary>
            /// Jamdars use MainShow rather than MainShowSelect, yet they still receive the search
            /// box placement like the tafsili lists.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowJamdars(string filterStr) => 
                this.Owner._assetJamdar.MainShow(this.Owner.FData.SessionId, null, this.Owner._SerachBoxPlaceInfo);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowProjects(string filterStr) => 
                this.Owner._project.MainShowSelect(this.Owner.FData.SessionId, null);

            /// <summary>
            /// Both trailing arguments are null, so unlike workstations this list gets no search
            /// box placement.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowProjectCenters(string filterStr) => 
                this.Owner._projectCenter.GetProject(this.Owner.FData.SessionId, null, null);

            /// <summary>
            /// Each list sends a different number to CommonTypeFilter on the same source, so the rows
            /// depend only on that number. 0x117 is 279, the same value that ShowCarUsages below
            /// sends.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowEstateUsages(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x117));

            /// <summary>
            /// ShowCarStatuses also sends 280, so the estate and car status lists return the same
            /// rows.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowEstateStatuses(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(280));

            /// <summary>
            /// 0x119 is 281, and ShowCarDocumentStates sends it too. Likewise 0x11a (282), 0x11b
            /// (283) and 0x11c (284) are each shared with the car document list of the matching
            /// name.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowEstateDocumentStates(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x119));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowEstateDocumentTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x11a));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowEstateOwnershipTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x11b));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowEstateOwnerIdentities(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x11c));

            /// <summary>
            /// Cities, countries and states each call their own method on _location, all with a
            /// null second argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCities(string filterStr) => 
                this.Owner._location.ShwOnlyCities(this.Owner.FData.SessionId, null);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCountries(string filterStr) => 
                this.Owner._location.ShowOnlyCountries(this.Owner.FData.SessionId, null);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowStates(string filterStr) => 
                this.Owner._location.ShowOnlyStates(this.Owner.FData.SessionId, null);

            /// <summary>
            /// 0x121 is 289, a value that no other list in this class sends.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x121));

            /// <summary>
            /// Repeats the 279 request of ShowEstateUsages for the car usage box, so both boxes list the same rows.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarUsages(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x117));

            /// <summary>
            /// 290 is sent only here, which keeps usage types apart from the 279 list used for car
            /// usages.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarUsageTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(290));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarStatuses(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(280));

            /// <summary>
            /// 0x123 is 291.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarColors(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x123));

            /// <summary>
            /// These four car document lists mirror the four estate document lists one for one,
            /// sending 281 to 284, so each pair shows identical rows.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarDocumentStates(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x119));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarDocumentTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x11a));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarDocumentOwnershipTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x11b));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarDocumentOwnerIdentities(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x11c));

            /// <summary>
            /// Makes the same call as ShowCountries, so the made-country box lists every country
            /// that box does.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarMadeCountries(string filterStr) => 
                this.Owner._location.ShowOnlyCountries(this.Owner.FData.SessionId, null);

            /// <summary>
            /// 0x124 is 292, the highest type number sent in this class.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarFuelTypes(string filterStr) => 
                this.Owner._commonInfo.MainShow(this.Owner.FData.SessionId, this.Owner.CommonTypeFilter(0x124));

            /// <summary>
            /// Draws on its own source, _carDocumentOwnerInfo, rather than the common info source,
            /// with a null second argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable ShowCarDocumentOwners(string filterStr) => 
                this.Owner._carDocumentOwnerInfo.MainShow(this.Owner.FData.SessionId, null);
        }

        /// <summary>
        /// Holds a target id so that a row test can be passed around as a delegate matching
        /// Func&lt;DataRow, bool&gt;.
        /// </summary>
        private sealed class CommonIdMatcher
        {
            /// <summary>
            /// The id that IsMatch compares each row against.
            /// </summary>
            public int CommonId;
            public Func<DataRow, bool> Predicate;

            /// <summary>
            /// Reads the column named by the lookup key as an int through Field&lt;int&gt;. A
            /// DBNull in that column throws InvalidCastException instead of counting as a mismatch,
            /// so only rows with a value there can be tested. For example, with CommonId 5 a row
            /// holding 5 matches and a row holding 6 does not.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMatch(DataRow a) => 
                (a.Field<int>(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(55128))==CommonId);
        }

        /// <summary>
        /// Pairs the form with one prepared TMethodInfo so that a fixed common info query can be
        /// handed over as a string-to-DataTable call.
        /// </summary>
        private sealed class SelectSource
        {
            public frmAssetBuyVoucher Owner;
            /// <summary>
            /// Kept and reused on every GetSelect call, so all of its filters apply each time.
            /// </summary>
            public TBaseOperation.TMethodInfo mi;

            /// <summary>
            /// Sends the stored mi to _commonInfo.MainShowSelect under the form's current session
            /// id.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DataTable GetSelect(string filterStr) => 
                this.Owner._commonInfo.MainShowSelect(this.Owner.FData.SessionId, this.mi);
        }
    }
}
