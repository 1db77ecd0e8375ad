// Mono's XAML resolves element names only through XmlnsDefinition, not clr-namespace, so the
// .g.xaml files name this assembly's types under this URI.
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows.FacilityValidation")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows.FacilityValidation.Activities")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows.SalaryDetails")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows.SalaryDetails.Activities")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows.IncomeTax")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows.IncomeTax.Activities")]
