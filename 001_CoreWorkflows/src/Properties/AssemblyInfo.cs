// Mono's XAML resolves element names only through XmlnsDefinition, not clr-namespace, so the
// .g.xaml files name this assembly's types under this URI.
[assembly: System.Windows.Markup.XmlnsDefinition("urn:CoreWorkflows", "CoreWorkflows")]
