// The settings class lives in the Properties namespace, where the web-service proxies name it;
// the rest of the program uses it unqualified.
global using JalraBex.IntegrationApp.Properties;
