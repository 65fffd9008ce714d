/*
 * Each method writes one fixed console line; the constructor ignores the form it is given.
 */
using System;namespace DF_GUI{public class ThreadTestWorker{public ThreadTestWorker(MainForm form){}
public void first(){Console.WriteLine("Thread T running first()");}
public void second(){Console.WriteLine("Thread T1 running second()");}}}
