global using System.Diagnostics;
global using System.IO;
global using System.Threading;
global using System.Threading.Tasks;
