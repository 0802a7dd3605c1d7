// The test project reaches the program's internal classes (upload classes, settings lists).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("JalraBex.IntegrationApp.Tests")]
