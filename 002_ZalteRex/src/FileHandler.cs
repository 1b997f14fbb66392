using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ZalteRex
{
    class FileHandler
    {
        public const int BufSize = 16384;

        public static int DeleteFile(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            return (0);
        }

        // Here and below: a path from a file dialog under Mono separates its folders with '/'.
        public static String GetDirectory(String fileName)
        {

            int ii = fileName.Length - 1;
            for (; ii >= 0; ii--)
            {
                if (fileName[ii] == '\\' || fileName[ii] == Path.DirectorySeparatorChar)
                    break;
            }
            return (fileName.Substring(0, ii + 1));
        }

        public static string GetFileName(string fileName)
        {
            int ii = fileName.Length - 1;
            for (; ii >= 0; ii--)
            {
                if (fileName[ii] == '\\' || fileName[ii] == Path.DirectorySeparatorChar)
                    break;
            }
            return (fileName.Substring(ii + 1));
        }



        static string CreateDirectory(string fileName)
        {

            int ii = fileName.Length - 1;
            for (; ii >= 0; ii--)
            {
                if (fileName[ii] == '\\' || fileName[ii] == Path.DirectorySeparatorChar)
                    break;
            }
            String path = fileName.Substring(0, ii + 1);
            FileInfo fileInfo = new FileInfo(path);
            fileInfo.Directory.Create();
            return path;
        }


        public static Boolean IsFileExist(string fileName)
        {
            CreateDirectory(fileName);
            if (File.Exists(fileName))
            {
                return (true);
            }
            return (false);
        }

        public static Boolean IsDirectoryExist(string dirName)
        {
            if (Directory.Exists(dirName))
            {
                return (true);
            }
            return (false);
        }

        public static FileInfo[] GetDirectoreFiles(string Path)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(Path);
            return directoryInfo.GetFiles();

        }


        public static long GetFileSize(string fileName)
        {
            long lenght = 0;

            String path = CreateDirectory(fileName);
            String name = fileName.Substring(path.Length);

            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            foreach (var latestFile in directoryInfo.GetFiles())
            {
                if (latestFile.Name.CompareTo(name) == 0)
                {
                    lenght = latestFile.Length;
                    break;
                }
            }
            return (lenght);
        }

        public static int WriteFile(string fileName, byte[] data, int length)
        {
            CreateDirectory(fileName);


            if (File.Exists(fileName) == false)
            {
                using (FileStream fs = File.Open(fileName, FileMode.Create))
                {
                    using (var writer = new BinaryWriter(fs, new UTF8Encoding(false)))
                    {
                        writer.Write(data, 0, length);
                    }
                };
            }
            else
            {
                using (FileStream fs = File.Open(fileName, FileMode.Append))
                {
                    using (var writer = new BinaryWriter(fs, new UTF8Encoding(false)))
                    {
                        writer.Write(data);
                    }
                };
            }

            return (0);
        }





        public static byte[] ReadFile(string fileName, int offset, int size)
        {
            byte[] data = new byte[size];

            if (File.Exists(fileName))
            {
                using (FileStream fs = File.Open(fileName, FileMode.Open))
                {
                    using (var reader = new BinaryReader(fs, new UTF8Encoding(false)))
                    {
                        reader.BaseStream.Seek(offset, SeekOrigin.Begin);
                        reader.Read(data, 0, size);
                    }
                };
            }
            return (data);
        }

    }
}
