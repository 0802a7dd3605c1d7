// The tests read OFX data through the inner objects, behind the components' licence check.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("JalraBex.IntegrationApp.Tests")]
