/*
 * Appends timestamped text entries to a set of rotating log files, each named from the base name,
 * eight hex digits and the extension. On first use WriteToLog opens a file through CreateLogFile.
 * CreateLogFile picks up the newest existing file, starts a higher-numbered one when that file is
 * too large, and deletes the oldest files beyond the count. WriteString seeks to the end and holds
 * a one-byte lock around each write, so several processes can share one file. Failures close the
 * file and count towards a limit, after which nothing more is logged.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace QuadeVik
{
   public class ExcelLogger : IDisposable
   {
      /// <summary>
      /// Optional callback whose text is appended to the header written at the start of each new
      /// file.
      /// </summary>
      public delegate String HeaderStringFunction();
   
      /// <summary>
      /// Three lock attempts with a 250 ms sleep after each failure, so about 750 ms of waiting
      /// before giving up.
      /// </summary>
      private const int LOCK_RETRIES     = 3;
      private const int LOCK_RETRY_WAIT  = 250;  // 250ms
      private const int MAX_LOGFILE_ERRORS = 3;
   
      /// <summary>
      /// Size in bytes above which the current file is closed and the next numbered file is
      /// started.
      /// </summary>
      private long maxLogFileSize; 
      private int maxLogFileCount;
      private string logFileName = "";
      private string path;
      private string baseName;
      private string extension;
    
      private FileStream logFile;
      /// <summary>
      /// Counts failed opens or writes. Once it passes MAX_LOGFILE_ERRORS no new file is opened and
      /// every write returns false.
      /// </summary>
      private int logFileErrors;  
      private HeaderStringFunction headerFunction;
   
      public ExcelLogger(string logPath, string baseFileName, string fileExt = null, long maxSize = 307200 /* 300k bytes */, int maxFileCount = MAX_LOGFILE_ERRORS)
      {
         path = logPath;
         baseName = baseFileName;
         // Without an extension the user name is used, as in <user>.log, so each Windows user gets
         // a separate set of files.
         extension = (fileExt == null ? string.Format("{0}.log", Environment.UserName) : fileExt );
         maxLogFileSize = maxSize;
         maxLogFileCount = maxFileCount;
      }
      
      public ExcelLogger(string logPath, string baseFileName, HeaderStringFunction headerStringFunction, string fileExt = null, long maxSize = 307200 /* 300k bytes */, int maxFileCount = MAX_LOGFILE_ERRORS) : this(logPath, baseFileName, fileExt, maxSize, maxFileCount)
      {
         headerFunction = headerStringFunction;
      }
      
      ~ExcelLogger()
      {
         Dispose();
      }
   
      public virtual void Dispose()
      {
         lock(this)
         {
            try
            {
               if(logFile != null)
               {
                  logFile.Close();
               }
            }
            catch{}
            // Stops the finalizer from running Dispose again after an explicit call.
            GC.SuppressFinalize(this);
         }
      }
   
      public bool WriteToLog(string data)
      {
         try
         {
            // After a failure logFile is null, so later calls try to reopen until the error limit
            // is passed.
            if(logFile == null && logFileErrors <= MAX_LOGFILE_ERRORS)
            {
               logFile = CreateLogFile();
            }
            else if(logFile != null && logFile.Length > this.maxLogFileSize)
            {
               // Rotation happens before the write, so a file can exceed maxLogFileSize by one
               // entry. CreateLogFile then sees the oversized newest file and moves to the next
               // number.
               logFile.Close();
               logFile = CreateLogFile();
            }
            
            if(logFile != null && data != null)
            {
               // The process id is formatted as eight hex digits, so 1234 becomes 000004d2, and
               // the time is given to ten-thousandths of a second.
               string textData = String.Format("\r\n" 
                                             + "Time: {0:yyyy-MM-dd HH:mm:ss.ffff} ProcessId: {1:x8}\r\n" 
                                             + "{2}\r\n", DateTime.Now, Process.GetCurrentProcess().Id, data);
               WriteString(logFile, textData);
               return true;
            }
   
         }
         catch(Exception)  // File I/O errors ... 
         {
            // Any I/O error drops the current file so the next call reopens it, and the failure
            // counts towards the limit.
            try
            {
               if(logFile != null)
                  logFile.Close();
               logFile = null;
            }
            catch{}
            logFileErrors++;
         }
         return false;
      }
   
      public bool WriteToLog(Exception ex)
      {
         // Logs the exception's full ToString text, stack trace included. A null exception writes
         // nothing and returns false.
         return ex != null && WriteToLog(ex.ToString());
      }
      
      private FileStream CreateLogFile()
      {
         FileStream file;
         
         // The eight-digit hex suffix has a fixed width, so after sorting the last name is the
         // highest-numbered file.
         string[] logFiles = Directory.GetFiles(this.path, string.Format("{0}*.{1}", baseName, extension));
         bool createNewLogFile = false;
         int uniqifier = 0;
         
         if(logFiles.Length > 0)
         {
            Array.Sort(logFiles);
            
            createNewLogFile = GetFileSize(logFiles[logFiles.Length-1]) > this.maxLogFileSize;
      
            // Reads the eight characters after the base name as hex. For base app and extension
            // log, app0000000a.log gives 10; if that file is over the limit the number becomes 11
            // and app0000000b.log is used.
            int.TryParse(Path.GetFileName(logFiles[logFiles.Length-1]).Substring(baseName.Length, 8), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uniqifier);
            if(createNewLogFile)
               uniqifier++;
         }
         
         // Old files are deleted only when a new file is started and at least maxLogFileCount
         // files exist. With a count of 3 and four files, indices 0 and 1 are deleted and the new
         // file makes three.
         if(createNewLogFile && logFiles.Length > this.maxLogFileCount - 1)
         {
            for(int count = 0; count <= logFiles.Length - this.maxLogFileCount; count++)
               File.Delete(logFiles[count]);
         }
         
         this.logFileName = string.Format("{0}/{1}{2:x8}.{3}", path, baseName, uniqifier, extension);
         // OpenOrCreate continues an existing file with the same number, and FileShare.ReadWrite
         // lets other processes open it as well.
         file = new FileStream(this.logFileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
         
         try
         {
            // The header goes only into an empty file. If writing it fails, the stream is closed
            // before the exception is rethrown.
            if(file.Length == 0)
               WriteHeader(file);
         }
         catch
         {
            file.Close();
            throw;
         }
         
         return file;
      }
      
      private void WriteString(FileStream file, string value)
      {
         if(file != null)
         {
            UTF8Encoding encode = new UTF8Encoding();
            // Seeking to the end before every write appends after any text another process may
            // have written.
            file.Position = file.Length;

            byte[] text = encode.GetBytes(value);
            LockLogFile(file);
            file.Write(text, 0, text.Length);
            UnlockLogFile(file);
         }
      }
      
      private void LockLogFile(FileStream file)
      {
         if(file != null)
         {
            bool locked = false;
            
            for(int count = 0; (!locked) && (count < LOCK_RETRIES); count++)
            {
               try
               {
                  // Only byte 0 is locked, as a shared flag between writers rather than as
                  // protection for the bytes being written.
                  file.Lock(0, 1);    // lock first byte 
                  locked = true;
               }
               catch
               {
                  Thread.Sleep(LOCK_RETRY_WAIT);
               }
            }
            if(!locked)
            {
               // This exception reaches the catch in WriteToLog, which closes the file and counts
               // an error.
               throw new Exception("ExcelLogger::LockLogFile retries exhausted");
            }
         }
      }
      
      private void UnlockLogFile(FileStream file)
      {
         if(file != null)
         {
            file.Unlock(0, 1);    // release lock
         }
      }
      
      private void WriteHeader(FileStream file)
      {
         // The header lists the OS, runtime, Excel and add-in versions, the cultures, and the
         // machine and user names, followed by any text from headerFunction.
         string header = "";
         // Environment
         header += String.Format("#WindowsVersion: {0} [{1}] [{2}]\r\n", Environment.OSVersion.ToString(), Environment.Version.ToString(), (Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit") );
         header += String.Format("#WindowsCulture: {0}\r\n", Thread.CurrentThread.CurrentCulture.Name);
         
         // Excel Environment
         header += String.Format("#ExcelVersion: {0} [{1}] [{2}]\r\n", ExcelDataStore.ExcelVersion().ToString(), ExcelDataStore.ExcelBuildNumber(), (ExcelDataStore.Excel64Bit() ? "64-bit" : "32-bit") );
         header += String.Format("#ExcelCulture: {0}\r\n", ExcelDataStore.ExcelCulture());
         
         // AddIn
         header += String.Format("#AddIn: {0} [{1}]\r\n", Assembly.GetExecutingAssembly().FullName, ((System.Reflection.AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyFileVersionAttribute))).Version);
         header += String.Format("#MachineName: {0}\r\n", Environment.MachineName);
         header += String.Format("#UserName: {0}\r\n", Environment.UserName);
         header += String.Format("#UserDomainName: {0}\r\n", Environment.UserDomainName);
         if(headerFunction != null)
            header += headerFunction();
         WriteString(file, header);
      }
   
      private long GetFileSize(string fileName)
      {
         // Used only on the newest existing file, to decide whether CreateLogFile moves to the
         // next number.
         return new FileInfo(fileName).Length;
      }
           
   }
}
