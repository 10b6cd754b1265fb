// Stand-in for the Silverlight browser plug-in: it creates the application, starts it and shows its page as text.
var app = new SilverlightApplication15.App();
app.Run();
System.Console.WriteLine(app.RootVisual);
