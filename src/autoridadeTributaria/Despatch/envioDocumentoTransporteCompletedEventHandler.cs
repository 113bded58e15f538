namespace Drarotro.ATRequest100.autoridadeTributaria.Despatch
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
	public delegate void envioDocumentoTransporteCompletedEventHandler(object sender, envioDocumentoTransporteCompletedEventArgs e);
}
