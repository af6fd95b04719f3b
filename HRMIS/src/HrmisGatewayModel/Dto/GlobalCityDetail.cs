namespace HrmisGatewayModel.Dto
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalCityDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class GlobalCityDetail
    {
        private string CityField;
        
        private string CityCdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City
        {
            get
            {
                return this.CityField;
            }
            set
            {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CityCd
        {
            get
            {
                return this.CityCdField;
            }
            set
            {
                this.CityCdField = value;
            }
        }
    }
}
