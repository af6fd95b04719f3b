namespace HrmisGatewayModel.Dto
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalStateDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class GlobalStateDetail
    {
        private string StateField;
        
        private string StateCdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State
        {
            get
            {
                return this.StateField;
            }
            set
            {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateCd
        {
            get
            {
                return this.StateCdField;
            }
            set
            {
                this.StateCdField = value;
            }
        }
    }
}
