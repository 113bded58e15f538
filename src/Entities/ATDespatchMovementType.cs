namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("A72BFFF1-FAE8-42F4-968A-A60BF8BB29E1")]
    public enum ATDespatchMovementType {
        
        /// <remarks/>
        GuiaRemessa,
        
        /// <remarks/>
        GuiaTransposte,
        
        /// <remarks/>
        GuiaAtivosProprios,
        
        /// <remarks/>
        GuiaConsignacao,
        
        /// <remarks/>
        GuiaDevolucao,
    }
}
