namespace welraRen {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdWebServiceProperty")]
    public partial class ResponseBuilding : ResponseBase {
        
        private string yearBuiltField;
        
        private string effectiveYearBuiltField;
        
        private string bedRoomsField;
        
        private string totalRoomsField;
        
        private string totalBathsCalculatedField;
        
        private string totalBathsField;
        
        private string fullBathsField;
        
        private string halfBathsField;
        
        private string oneQuarterBathsField;
        
        private string threeQuarterBathsField;
        
        private string bathFixturesField;
        
        private string airConditioningCodeField;
        
        private string basementCodeField;
        
        private string buildingCodeField;
        
        private string improvementCodeField;
        
        private string conditionCodeField;
        
        private string constructionCodeField;
        
        private string exteriorWallCodeField;
        
        private string fireplaceField;
        
        private string fireplacesField;
        
        private string fireplaceCodeField;
        
        private string foundationCodeField;
        
        private string flooringCodeField;
        
        private string roofFramingCodeField;
        
        private string garageCodeField;
        
        private string heatingCodeField;
        
        private string mobileHomeField;
        
        private string parkingSpacesField;
        
        private string parkingCodeField;
        
        private string poolField;
        
        private string poolCodeField;
        
        private string qualityCodeField;
        
        private string roofCoverCodeField;
        
        private string roofTypeCodeField;
        
        private string storiesCodeField;
        
        private string storiesField;
        
        private string buildingStyleCodeField;
        
        private string unitsField;
        
        private string electricityCodeField;
        
        private string fuelCodeField;
        
        private string sewerCodeField;
        
        private string waterCodeField;
        
        /// <remarks/>
        public string YearBuilt {
            get {
                return this.yearBuiltField;
            }
            set {
                this.yearBuiltField = value;
            }
        }
        
        /// <remarks/>
        public string EffectiveYearBuilt {
            get {
                return this.effectiveYearBuiltField;
            }
            set {
                this.effectiveYearBuiltField = value;
            }
        }
        
        /// <remarks/>
        public string BedRooms {
            get {
                return this.bedRoomsField;
            }
            set {
                this.bedRoomsField = value;
            }
        }
        
        /// <remarks/>
        public string TotalRooms {
            get {
                return this.totalRoomsField;
            }
            set {
                this.totalRoomsField = value;
            }
        }
        
        /// <remarks/>
        public string TotalBathsCalculated {
            get {
                return this.totalBathsCalculatedField;
            }
            set {
                this.totalBathsCalculatedField = value;
            }
        }
        
        /// <remarks/>
        public string TotalBaths {
            get {
                return this.totalBathsField;
            }
            set {
                this.totalBathsField = value;
            }
        }
        
        /// <remarks/>
        public string FullBaths {
            get {
                return this.fullBathsField;
            }
            set {
                this.fullBathsField = value;
            }
        }
        
        /// <remarks/>
        public string HalfBaths {
            get {
                return this.halfBathsField;
            }
            set {
                this.halfBathsField = value;
            }
        }
        
        /// <remarks/>
        public string OneQuarterBaths {
            get {
                return this.oneQuarterBathsField;
            }
            set {
                this.oneQuarterBathsField = value;
            }
        }
        
        /// <remarks/>
        public string ThreeQuarterBaths {
            get {
                return this.threeQuarterBathsField;
            }
            set {
                this.threeQuarterBathsField = value;
            }
        }
        
        /// <remarks/>
        public string BathFixtures {
            get {
                return this.bathFixturesField;
            }
            set {
                this.bathFixturesField = value;
            }
        }
        
        /// <remarks/>
        public string AirConditioningCode {
            get {
                return this.airConditioningCodeField;
            }
            set {
                this.airConditioningCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BasementCode {
            get {
                return this.basementCodeField;
            }
            set {
                this.basementCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingCode {
            get {
                return this.buildingCodeField;
            }
            set {
                this.buildingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ImprovementCode {
            get {
                return this.improvementCodeField;
            }
            set {
                this.improvementCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ConditionCode {
            get {
                return this.conditionCodeField;
            }
            set {
                this.conditionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ConstructionCode {
            get {
                return this.constructionCodeField;
            }
            set {
                this.constructionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ExteriorWallCode {
            get {
                return this.exteriorWallCodeField;
            }
            set {
                this.exteriorWallCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Fireplace {
            get {
                return this.fireplaceField;
            }
            set {
                this.fireplaceField = value;
            }
        }
        
        /// <remarks/>
        public string Fireplaces {
            get {
                return this.fireplacesField;
            }
            set {
                this.fireplacesField = value;
            }
        }
        
        /// <remarks/>
        public string FireplaceCode {
            get {
                return this.fireplaceCodeField;
            }
            set {
                this.fireplaceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FoundationCode {
            get {
                return this.foundationCodeField;
            }
            set {
                this.foundationCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FlooringCode {
            get {
                return this.flooringCodeField;
            }
            set {
                this.flooringCodeField = value;
            }
        }
        
        /// <remarks/>
        public string RoofFramingCode {
            get {
                return this.roofFramingCodeField;
            }
            set {
                this.roofFramingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string GarageCode {
            get {
                return this.garageCodeField;
            }
            set {
                this.garageCodeField = value;
            }
        }
        
        /// <remarks/>
        public string HeatingCode {
            get {
                return this.heatingCodeField;
            }
            set {
                this.heatingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MobileHome {
            get {
                return this.mobileHomeField;
            }
            set {
                this.mobileHomeField = value;
            }
        }
        
        /// <remarks/>
        public string ParkingSpaces {
            get {
                return this.parkingSpacesField;
            }
            set {
                this.parkingSpacesField = value;
            }
        }
        
        /// <remarks/>
        public string ParkingCode {
            get {
                return this.parkingCodeField;
            }
            set {
                this.parkingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
        
        /// <remarks/>
        public string PoolCode {
            get {
                return this.poolCodeField;
            }
            set {
                this.poolCodeField = value;
            }
        }
        
        /// <remarks/>
        public string QualityCode {
            get {
                return this.qualityCodeField;
            }
            set {
                this.qualityCodeField = value;
            }
        }
        
        /// <remarks/>
        public string RoofCoverCode {
            get {
                return this.roofCoverCodeField;
            }
            set {
                this.roofCoverCodeField = value;
            }
        }
        
        /// <remarks/>
        public string RoofTypeCode {
            get {
                return this.roofTypeCodeField;
            }
            set {
                this.roofTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string StoriesCode {
            get {
                return this.storiesCodeField;
            }
            set {
                this.storiesCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Stories {
            get {
                return this.storiesField;
            }
            set {
                this.storiesField = value;
            }
        }
        
        /// <remarks/>
        public string BuildingStyleCode {
            get {
                return this.buildingStyleCodeField;
            }
            set {
                this.buildingStyleCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        /// <remarks/>
        public string ElectricityCode {
            get {
                return this.electricityCodeField;
            }
            set {
                this.electricityCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FuelCode {
            get {
                return this.fuelCodeField;
            }
            set {
                this.fuelCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SewerCode {
            get {
                return this.sewerCodeField;
            }
            set {
                this.sewerCodeField = value;
            }
        }
        
        /// <remarks/>
        public string WaterCode {
            get {
                return this.waterCodeField;
            }
            set {
                this.waterCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdWebServiceProperty")]
    public partial class ResponseParcel : ResponseBase {
        
        private string fIPSCodeField;
        
        private string fIPSSubCodeField;
        
        private string unformattedAPNField;
        
        private string aPNSequenceNoField;
        
        private string formattedAPNField;
        
        private string originalAPNField;
        
        private string censusTractField;
        
        private string zoningField;
        
        private string rangeField;
        
        private string townshipField;
        
        private string sectionField;
        
        private string quarterSectionField;
        
        private string homesteadExemptField;
        
        private string absenteeOwnerCodeField;
        
        private string landUseCodeField;
        
        private string countyLandUse1Field;
        
        private string countyLandUse2Field;
        
        private string propertyIndicatorCodeField;
        
        private string municipalityNameField;
        
        private string viewCodeField;
        
        private string locationInfluenceCodeField;
        
        private string numberOfBuildingsField;
        
        /// <remarks/>
        public string FIPSCode {
            get {
                return this.fIPSCodeField;
            }
            set {
                this.fIPSCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FIPSSubCode {
            get {
                return this.fIPSSubCodeField;
            }
            set {
                this.fIPSSubCodeField = value;
            }
        }
        
        /// <remarks/>
        public string UnformattedAPN {
            get {
                return this.unformattedAPNField;
            }
            set {
                this.unformattedAPNField = value;
            }
        }
        
        /// <remarks/>
        public string APNSequenceNo {
            get {
                return this.aPNSequenceNoField;
            }
            set {
                this.aPNSequenceNoField = value;
            }
        }
        
        /// <remarks/>
        public string FormattedAPN {
            get {
                return this.formattedAPNField;
            }
            set {
                this.formattedAPNField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalAPN {
            get {
                return this.originalAPNField;
            }
            set {
                this.originalAPNField = value;
            }
        }
        
        /// <remarks/>
        public string CensusTract {
            get {
                return this.censusTractField;
            }
            set {
                this.censusTractField = value;
            }
        }
        
        /// <remarks/>
        public string Zoning {
            get {
                return this.zoningField;
            }
            set {
                this.zoningField = value;
            }
        }
        
        /// <remarks/>
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        /// <remarks/>
        public string Township {
            get {
                return this.townshipField;
            }
            set {
                this.townshipField = value;
            }
        }
        
        /// <remarks/>
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <remarks/>
        public string QuarterSection {
            get {
                return this.quarterSectionField;
            }
            set {
                this.quarterSectionField = value;
            }
        }
        
        /// <remarks/>
        public string HomesteadExempt {
            get {
                return this.homesteadExemptField;
            }
            set {
                this.homesteadExemptField = value;
            }
        }
        
        /// <remarks/>
        public string AbsenteeOwnerCode {
            get {
                return this.absenteeOwnerCodeField;
            }
            set {
                this.absenteeOwnerCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LandUseCode {
            get {
                return this.landUseCodeField;
            }
            set {
                this.landUseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountyLandUse1 {
            get {
                return this.countyLandUse1Field;
            }
            set {
                this.countyLandUse1Field = value;
            }
        }
        
        /// <remarks/>
        public string CountyLandUse2 {
            get {
                return this.countyLandUse2Field;
            }
            set {
                this.countyLandUse2Field = value;
            }
        }
        
        /// <remarks/>
        public string PropertyIndicatorCode {
            get {
                return this.propertyIndicatorCodeField;
            }
            set {
                this.propertyIndicatorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MunicipalityName {
            get {
                return this.municipalityNameField;
            }
            set {
                this.municipalityNameField = value;
            }
        }
        
        /// <remarks/>
        public string ViewCode {
            get {
                return this.viewCodeField;
            }
            set {
                this.viewCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LocationInfluenceCode {
            get {
                return this.locationInfluenceCodeField;
            }
            set {
                this.locationInfluenceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfBuildings {
            get {
                return this.numberOfBuildingsField;
            }
            set {
                this.numberOfBuildingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdWebServiceProperty")]
    public partial class ResponseResult {
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdWebServiceProperty")]
    public partial class ResponseRecord {
        
        private string recordIDField;
        
        private ResponseResult resultField;
        
        private ResponseParcel parcelField;
        
        private ResponsePropertyAddress propertyAddressField;
        
        private ResponseParsedPropertyAddress parsedPropertyAddressField;
        
        private ResponseOwner ownerField;
        
        private ResponseOwnerAddress ownerAddressField;
        
        private ResponseValues valuesField;
        
        private ResponseCurrentSale currentSaleField;
        
        private ResponseCurrentDeed currentDeedField;
        
        private ResponsePriorSale priorSaleField;
        
        private ResponseLot lotField;
        
        private ResponseSquareFootage squareFootageField;
        
        private ResponseBuilding buildingField;
        
        /// <remarks/>
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
            }
        }
        
        /// <remarks/>
        public ResponseResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public ResponseParcel Parcel {
            get {
                return this.parcelField;
            }
            set {
                this.parcelField = value;
            }
        }
        
        /// <remarks/>
        public ResponsePropertyAddress PropertyAddress {
            get {
                return this.propertyAddressField;
            }
            set {
                this.propertyAddressField = value;
            }
        }
        
        /// <remarks/>
        public ResponseParsedPropertyAddress ParsedPropertyAddress {
            get {
                return this.parsedPropertyAddressField;
            }
            set {
                this.parsedPropertyAddressField = value;
            }
        }
        
        /// <remarks/>
        public ResponseOwner Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public ResponseOwnerAddress OwnerAddress {
            get {
                return this.ownerAddressField;
            }
            set {
                this.ownerAddressField = value;
            }
        }
        
        /// <remarks/>
        public ResponseValues Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
        
        /// <remarks/>
        public ResponseCurrentSale CurrentSale {
            get {
                return this.currentSaleField;
            }
            set {
                this.currentSaleField = value;
            }
        }
        
        /// <remarks/>
        public ResponseCurrentDeed CurrentDeed {
            get {
                return this.currentDeedField;
            }
            set {
                this.currentDeedField = value;
            }
        }
        
        /// <remarks/>
        public ResponsePriorSale PriorSale {
            get {
                return this.priorSaleField;
            }
            set {
                this.priorSaleField = value;
            }
        }
        
        /// <remarks/>
        public ResponseLot Lot {
            get {
                return this.lotField;
            }
            set {
                this.lotField = value;
            }
        }
        
        /// <remarks/>
        public ResponseSquareFootage SquareFootage {
            get {
                return this.squareFootageField;
            }
            set {
                this.squareFootageField = value;
            }
        }
        
        /// <remarks/>
        public ResponseBuilding Building {
            get {
                return this.buildingField;
            }
            set {
                this.buildingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdWebServiceProperty")]
    public partial class ResponseFault {
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdWebServiceProperty")]
    public partial class ResponseArray {
        
        private string transmissionReferenceField;
        
        private string productNameField;
        
        private string versionField;
        
        private string timeStampField;
        
        private ResponseFault responseResultField;
        
        private int totalRecordsField;
        
        private ResponseRecord[] recordField;
        
        /// <remarks/>
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        public ResponseFault ResponseResult {
            get {
                return this.responseResultField;
            }
            set {
                this.responseResultField = value;
            }
        }
        
        /// <remarks/>
        public int TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Record")]
        public ResponseRecord[] Record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void DoLookupCompletedEventHandler(object sender, DoLookupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DoLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DoLookupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ResponseArray Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ResponseArray)(this.results[0]));
            }
        }
    }
}
