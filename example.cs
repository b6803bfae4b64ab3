/*
 * Writes two lines through the manager's writer, then reads them back and prints them.
 */
#:project src
var manager = new RENSAREN.IO.DataBag.TextManager();
var writer = manager.GetWriter();
writer.WriteLine("Hello,");
writer.WriteLine("DataBag!");
var reader = manager.GetReader();
for (string? line; (line = reader.ReadLine()) != null;)
    System.Console.WriteLine(line);
