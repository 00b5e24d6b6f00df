/*
 * Prints the accept image's size, then looks up each command-line argument in the resource manager
 * and prints its type and size if it is an Image or Icon.
 */
using System;
using System.Drawing;
using Common.Resources.Properties;

class Program {
    static void Main(string[] args) {
        Console.WriteLine("accept: " + Resources.accept.Size);
        foreach (string name in args) {
            object obj = Resources.ResourceManager.GetObject(name, Resources.Culture);
            if (obj is Image image)
                Console.WriteLine(name + ": " + obj.GetType().Name + " " + image.Size);
            else if (obj is Icon icon)
                Console.WriteLine(name + ": " + obj.GetType().Name + " " + icon.Size);
            else
                Console.WriteLine(name + ": no such resource");
        }
    }
}
