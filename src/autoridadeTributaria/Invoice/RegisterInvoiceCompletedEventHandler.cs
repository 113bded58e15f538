namespace Drarotro.ATRequest100.autoridadeTributaria.Invoice
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
	public delegate void RegisterInvoiceCompletedEventHandler(object sender, RegisterInvoiceCompletedEventArgs e);
}
