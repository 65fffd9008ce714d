namespace DF_GUI{public delegate void workerFunctionDelegate();}
