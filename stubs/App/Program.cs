// Stand-in for the user's program that AppScheduler starts; not part of AppScheduler.
// It prints each argument it received on its own line.
using System;

class Program
{
    static void Main(string[] args)
    {
        foreach (var arg in args)
            Console.WriteLine(arg);
    }
}
