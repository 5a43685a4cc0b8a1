/*
 * Profile is a typed DataSet that holds one configuration profile as a set of named tables joined
 * by relations, and it implements the mapping layer's IProfile contract. It exposes a fixed
 * profile id and a check for whether the Profile table holds any rows. InitVars ties the typed
 * table and relation fields to the objects in the base Tables and Relations collections by looking
 * each one up by name. A lookup that finds nothing leaves its field null instead of failing, so
 * later code must be ready for a null table or relation.
 */
namespace FM36XXConfigurator.Common {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Profile : global::System.Data.DataSet, global::Jalterex.Configurator.Mapping.IProfile {
        
        /// <summary>
        /// The ProfileId every row of this profile carries; the Profile row is added with it.
        /// </summary>
        public short CurrentProfileId {
            get {
                // The getter has no backing field and no setter, so every instance and every call
                // gives 1; a row keyed with any other ProfileId will never match this value.
                return 1;
            }
        }
        
        /// <summary>
        /// True once the profile holds its Profile row, i.e. it was read from a device or a file;
        /// a new, empty Profile has none.
        /// </summary>
        public bool HasData {
            get {
                // The && stops at a null _Profile, so reading Count never throws: a null field
                // gives false, a table with 0 rows gives false, and one or more rows gives true.
                return (this._Profile != null) && (this._Profile.Count > 0);
            }
        }
        
        /// <summary>
        /// DebuggerNonUserCode marks the method as non-user code, so a debugger that shows only
        /// user code steps over it instead of stopping inside.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            // The string indexer of the Tables collection returns null when no table has that
            // name, and casting null keeps it null, so a missing "Profile" table leaves
            // tableProfile null without an error. If a table with that name exists but is not a
            // ProfileDataTable, the cast throws InvalidCastException.
            this.tableProfile = ((ProfileDataTable)(base.Tables["Profile"]));
            // When initTable is false, only the typed field is rebound and the table's own
            // InitVars is skipped. When it is true, the table's InitVars also runs, but only for
            // tables that were actually found.
            if ((initTable == true)) {
                // This null check stops a missing table from causing a NullReferenceException on
                // the InitVars call. Each block below follows the same pattern of lookup, cast,
                // then an optional InitVars call.
                if ((this.tableProfile != null)) {
                    this.tableProfile.InitVars();
                }
            }
            // Each block reads and writes only its own field and table, so the order of the blocks
            // does not change the result; a table added to the schema needs its own block here, or
            // its field stays unset.
            this.tableGeofencing = ((GeofencingDataTable)(base.Tables["Geofencing"]));
            if ((initTable == true)) {
                if ((this.tableGeofencing != null)) {
                    this.tableGeofencing.InitVars();
                }
            }
            this.tableFrame = ((FrameDataTable)(base.Tables["Frame"]));
            if ((initTable == true)) {
                if ((this.tableFrame != null)) {
                    this.tableFrame.InitVars();
                }
            }
            this.tableGPRS = ((GPRSDataTable)(base.Tables["GPRS"]));
            if ((initTable == true)) {
                if ((this.tableGPRS != null)) {
                    this.tableGPRS.InitVars();
                }
            }
            this.tableSms = ((SmsDataTable)(base.Tables["Sms"]));
            if ((initTable == true)) {
                if ((this.tableSms != null)) {
                    this.tableSms.InitVars();
                }
            }
            this.tableIO = ((IODataTable)(base.Tables["IO"]));
            if ((initTable == true)) {
                if ((this.tableIO != null)) {
                    this.tableIO.InitVars();
                }
            }
            this.tableRecord = ((RecordDataTable)(base.Tables["Record"]));
            if ((initTable == true)) {
                if ((this.tableRecord != null)) {
                    this.tableRecord.InitVars();
                }
            }
            this.tableTrip = ((TripDataTable)(base.Tables["Trip"]));
            if ((initTable == true)) {
                if ((this.tableTrip != null)) {
                    this.tableTrip.InitVars();
                }
            }
            this.tableIButtonList = ((IButtonListDataTable)(base.Tables["IButtonList"]));
            if ((initTable == true)) {
                if ((this.tableIButtonList != null)) {
                    this.tableIButtonList.InitVars();
                }
            }
            this.tableSecurnum = ((SecurnumDataTable)(base.Tables["Securnum"]));
            if ((initTable == true)) {
                if ((this.tableSecurnum != null)) {
                    this.tableSecurnum.InitVars();
                }
            }
            this.tableAutoGeofencing = ((AutoGeofencingDataTable)(base.Tables["AutoGeofencing"]));
            if ((initTable == true)) {
                if ((this.tableAutoGeofencing != null)) {
                    this.tableAutoGeofencing.InitVars();
                }
            }
            this.tableOperatorTimeStep = ((OperatorTimeStepDataTable)(base.Tables["OperatorTimeStep"]));
            if ((initTable == true)) {
                if ((this.tableOperatorTimeStep != null)) {
                    this.tableOperatorTimeStep.InitVars();
                }
            }
            this.tableOperatorsList = ((OperatorsListDataTable)(base.Tables["OperatorsList"]));
            if ((initTable == true)) {
                if ((this.tableOperatorsList != null)) {
                    this.tableOperatorsList.InitVars();
                }
            }
            this.tableSSMSWTime = ((SSMSWTimeDataTable)(base.Tables["SSMSWTime"]));
            if ((initTable == true)) {
                if ((this.tableSSMSWTime != null)) {
                    this.tableSSMSWTime.InitVars();
                }
            }
            // The lookup key is the exact string given, here the lower-case "sModes", and the
            // field name has to match that form; changing the case in one place and not the other
            // can leave the field null.
            this.tablesModes = ((sModesDataTable)(base.Tables["sModes"]));
            if ((initTable == true)) {
                if ((this.tablesModes != null)) {
                    this.tablesModes.InitVars();
                }
            }
            this.tableHomeOperator = ((HomeOperatorDataTable)(base.Tables["HomeOperator"]));
            if ((initTable == true)) {
                if ((this.tableHomeOperator != null)) {
                    this.tableHomeOperator.InitVars();
                }
            }
            this.tableGsm = ((GsmDataTable)(base.Tables["Gsm"]));
            if ((initTable == true)) {
                if ((this.tableGsm != null)) {
                    this.tableGsm.InitVars();
                }
            }
            this.tableEventnum = ((EventnumDataTable)(base.Tables["Eventnum"]));
            if ((initTable == true)) {
                if ((this.tableEventnum != null)) {
                    this.tableEventnum.InitVars();
                }
            }
            this.tableSmsEvent = ((SmsEventDataTable)(base.Tables["SmsEvent"]));
            if ((initTable == true)) {
                if ((this.tableSmsEvent != null)) {
                    this.tableSmsEvent.InitVars();
                }
            }
            this.tableSleepTMO = ((SleepTMODataTable)(base.Tables["SleepTMO"]));
            if ((initTable == true)) {
                if ((this.tableSleepTMO != null)) {
                    this.tableSleepTMO.InitVars();
                }
            }
            this.tableDismissTS = ((DismissTSDataTable)(base.Tables["DismissTS"]));
            if ((initTable == true)) {
                if ((this.tableDismissTS != null)) {
                    this.tableDismissTS.InitVars();
                }
            }
            this.tableGnss = ((GnssDataTable)(base.Tables["Gnss"]));
            if ((initTable == true)) {
                if ((this.tableGnss != null)) {
                    this.tableGnss.InitVars();
                }
            }
            this.tableLvCan = ((LvCanDataTable)(base.Tables["LvCan"]));
            if ((initTable == true)) {
                if ((this.tableLvCan != null)) {
                    this.tableLvCan.InitVars();
                }
            }
            // LvCanData is bound to its own field and table, separate from LvCan above, so one can
            // be found while the other stays null.
            this.tableLvCanData = ((LvCanDataDataTable)(base.Tables["LvCanData"]));
            if ((initTable == true)) {
                if ((this.tableLvCanData != null)) {
                    this.tableLvCanData.InitVars();
                }
            }
            this.tableSecurity = ((SecurityDataTable)(base.Tables["Security"]));
            if ((initTable == true)) {
                if ((this.tableSecurity != null)) {
                    this.tableSecurity.InitVars();
                }
            }
            this.tableCan = ((CanDataTable)(base.Tables["Can"]));
            if ((initTable == true)) {
                if ((this.tableCan != null)) {
                    this.tableCan.InitVars();
                }
            }
            this.tableGreenDriving = ((GreenDrivingDataTable)(base.Tables["GreenDriving"]));
            if ((initTable == true)) {
                if ((this.tableGreenDriving != null)) {
                    this.tableGreenDriving.InitVars();
                }
            }
            this.tableOverSpeeding = ((OverSpeedingDataTable)(base.Tables["OverSpeeding"]));
            if ((initTable == true)) {
                if ((this.tableOverSpeeding != null)) {
                    this.tableOverSpeeding.InitVars();
                }
            }
            this.tableJamming = ((JammingDataTable)(base.Tables["Jamming"]));
            if ((initTable == true)) {
                if ((this.tableJamming != null)) {
                    this.tableJamming.InitVars();
                }
            }
            this.tableImmobilizer = ((ImmobilizerDataTable)(base.Tables["Immobilizer"]));
            if ((initTable == true)) {
                if ((this.tableImmobilizer != null)) {
                    this.tableImmobilizer.InitVars();
                }
            }
            this.tableOdometer = ((OdometerDataTable)(base.Tables["Odometer"]));
            if ((initTable == true)) {
                if ((this.tableOdometer != null)) {
                    this.tableOdometer.InitVars();
                }
            }
            this.tableSystem = ((SystemDataTable)(base.Tables["System"]));
            if ((initTable == true)) {
                if ((this.tableSystem != null)) {
                    this.tableSystem.InitVars();
                }
            }
            // iButtonDetection and IButtonList above are two separate tables under two separate
            // keys, and each field is filled only from its own key.
            this.tableiButtonDetection = ((iButtonDetectionDataTable)(base.Tables["iButtonDetection"]));
            if ((initTable == true)) {
                if ((this.tableiButtonDetection != null)) {
                    this.tableiButtonDetection.InitVars();
                }
            }
            this.tableInformation = ((InformationDataTable)(base.Tables["Information"]));
            if ((initTable == true)) {
                if ((this.tableInformation != null)) {
                    this.tableInformation.InitVars();
                }
            }
            this.tableIdling = ((IdlingDataTable)(base.Tables["Idling"]));
            if ((initTable == true)) {
                if ((this.tableIdling != null)) {
                    this.tableIdling.InitVars();
                }
            }
            this.tableCrashDetection = ((CrashDetectionDataTable)(base.Tables["CrashDetection"]));
            if ((initTable == true)) {
                if ((this.tableCrashDetection != null)) {
                    this.tableCrashDetection.InitVars();
                }
            }
            this.tableIgnitionOnCounter = ((IgnitionOnCounterDataTable)(base.Tables["IgnitionOnCounter"]));
            if ((initTable == true)) {
                if ((this.tableIgnitionOnCounter != null)) {
                    this.tableIgnitionOnCounter.InitVars();
                }
            }
            // This is the last table block; after it every typed table field has been set to
            // either its table or null.
            this.tableIgnitionOnCounterScen = ((IgnitionOnCounterScenDataTable)(base.Tables["IgnitionOnCounterScen"]));
            if ((initTable == true)) {
                if ((this.tableIgnitionOnCounterScen != null)) {
                    this.tableIgnitionOnCounterScen.InitVars();
                }
            }
            // The relation fields are rebound whether initTable is true or false. The name indexer
            // of the Relations collection returns null for an unknown name, so a relation missing
            // from the schema leaves its field null without an exception.
            this.relationFK_Profile_Geofence = this.Relations["FK_Profile_Geofence"];
            this.relationFK_Profile_Gprs = this.Relations["FK_Profile_Gprs"];
            this.relationFK_Profile_Sms = this.Relations["FK_Profile_Sms"];
            this.relationFK_Profile_IO = this.Relations["FK_Profile_IO"];
            this.relationFK_Profile_Records = this.Relations["FK_Profile_Records"];
            this.relationFK_Profile_Trip = this.Relations["FK_Profile_Trip"];
            this.relationFK_Profile_IButton = this.Relations["FK_Profile_IButton"];
            this.relationFK_Profile_Securnum = this.Relations["FK_Profile_Securnum"];
            // These two keys start with HomeOperator rather than Profile, which makes them the
            // only relations here that are not keyed on the Profile table name.
            this.relationFK_HomeOperator_Operators = this.Relations["FK_HomeOperator_Operators"];
            this.relationFK_HomeOperator_OperatorsList = this.Relations["FK_HomeOperator_OperatorsList"];
            this.relationFK_Profile_SmsWTime = this.Relations["FK_Profile_SmsWTime"];
            this.relationFK_Profile_sModes = this.Relations["FK_Profile_sModes"];
            this.relationFK_Profile_HomeOperator = this.Relations["FK_Profile_HomeOperator"];
            this.relationFK_Profile_Gsm = this.Relations["FK_Profile_Gsm"];
            // The key is the string "FK_Profile_Evennum" exactly as written, not the table name
            // Eventnum, so the schema must use this same spelling for the lookup to succeed.
            this.relationFK_Profile_Evennum = this.Relations["FK_Profile_Evennum"];
            this.relationFK_Profile_SmsEvent = this.Relations["FK_Profile_SmsEvent"];
            this.relationFK_Profile_SleepTMO = this.Relations["FK_Profile_SleepTMO"];
            this.relationFK_Profile_DismissTS = this.Relations["FK_Profile_DismissTS"];
            this.relationFK_Profile_Gnss = this.Relations["FK_Profile_Gnss"];
            this.relationFK_Profile_LvCan = this.Relations["FK_Profile_LvCan"];
            this.relationFK_Profile_Can = this.Relations["FK_Profile_Can"];
            this.relationFK_Profile_GreenDriving = this.Relations["FK_Profile_GreenDriving"];
            this.relationFK_Profile_OverSpeeding = this.Relations["FK_Profile_OverSpeeding"];
            this.relationFK_Profile_Jamming = this.Relations["FK_Profile_Jamming"];
            this.relationFK_Profile_Immobilizer = this.Relations["FK_Profile_Immobilizer"];
            this.relationFK_Profile_Odometer = this.Relations["FK_Profile_Odometer"];
            this.relationFK_Profile_System = this.Relations["FK_Profile_System"];
            this.relationFK_Profile_iButtonDetection = this.Relations["FK_Profile_iButtonDetection"];
            this.relationFK_Profile_Idling = this.Relations["FK_Profile_Idling"];
            this.relationFK_Profile_CrashDetection = this.Relations["FK_Profile_CrashDetection"];
            // This key has no FK_ prefix, unlike the relations above, and only this exact string
            // will find the relation; if the schema uses any other name,
            // relationProfile_AutoGeofence stays null.
            this.relationProfile_AutoGeofence = this.Relations["Profile_AutoGeofence"];
        }
    }
}
#pragma warning restore 1591
