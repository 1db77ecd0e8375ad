// Mono's XAML resolves element names only through XmlnsDefinition, not clr-namespace, so the
// .g.xaml files name this assembly's types under this URI.
[assembly: System.Windows.Markup.XmlnsDefinition("urn:WorkflowTenant2", "WorkflowTenant2")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:WorkflowTenant2", "WorkflowTenant2.FacilityValidation")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:WorkflowTenant2", "WorkflowTenant2.FacilityValidation.Activities")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:WorkflowTenant2", "WorkflowTenant2.SalaryDetails")]
[assembly: System.Windows.Markup.XmlnsDefinition("urn:WorkflowTenant2", "WorkflowTenant2.SalaryDetails.Activities")]
