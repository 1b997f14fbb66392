using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace ZalteRex
{
    class NetClient
    {
        MainWindow Win;

        const byte CMD_RNDCODE = 10;
        const byte CMD_PATHNAME = 11;
        const byte CMD_FILENAME = 12;
        const byte CMD_REPORT_DATE = 13;
        const byte CMD_PRINTOPTION = 14;
        const byte CMD_PASSWORT = 15;


        public class CommandPacket
        {
            public int Command = 0;
            public int FileNo = 0;
            public String FileName = String.Empty;
            public String Password = String.Empty;
            public String IPAdress = String.Empty;
            public bool HasAdditional = false;
            public String ReportDate = String.Empty;
            public byte PrintOption = 0;
            public String PathName = String.Empty;
            public String RndCode = String.Empty;
            public String SourceFileName = String.Empty;
        }

        public class AddCmdPacket
        {
            public byte Command = 0;
            public byte Length = 0;
            public byte[] data;
        }

        public NetClient(MainWindow MyWin)
        {
            Win = MyWin;
        }



        public void Connect(CommandPacket commandPacket)
        {
            int Res = 80;

            try
            {
                const Int32 port = 61055;

                TcpClient client = new TcpClient();
                var connecting = client.BeginConnect(commandPacket.IPAdress, port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5)))
                {
                    Console.WriteLine("Result = {0}", Res);
                    Environment.ExitCode = Res;
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                client.EndConnect(connecting);
                client.SendTimeout = 5000;
                client.ReceiveTimeout = 15000;

                NetworkStream stream = client.GetStream();

                var ms = new MemoryStream();
                var writer = new BinaryWriter(ms);
                var cmdPacket = CreateCommandPacket(commandPacket.Command, commandPacket.FileNo);

                int packetLength = cmdPacket.Length;

                if (commandPacket.HasAdditional)
                {
                    AddCmdPacket[] addCmdPacket = new AddCmdPacket[10];
                    int addIndex = 0;
                    if (commandPacket.Password.Trim().Length != 0)
                    {
                        addCmdPacket[addIndex] = new AddCmdPacket();
                        addCmdPacket[addIndex].Command = CMD_PASSWORT;
                        addCmdPacket[addIndex].data = Encoding.ASCII.GetBytes(commandPacket.Password.Trim());
                        addCmdPacket[addIndex].Length = (byte)addCmdPacket[addIndex].data.Length;
                        Console.WriteLine("PacketLen = {0}   {1}  {2} ", addCmdPacket[addIndex].Length, packetLength, "****");
                        packetLength += addCmdPacket[addIndex].Length + 2;
                        addIndex++;
                    }

                    if (commandPacket.PrintOption > 0)
                    {
                        addCmdPacket[addIndex] = new AddCmdPacket();
                        addCmdPacket[addIndex].Command = CMD_PRINTOPTION;
                        addCmdPacket[addIndex].data = new byte[1];
                        addCmdPacket[addIndex].data[0] = commandPacket.PrintOption;
                        addCmdPacket[addIndex].Length = 1;
                        Console.WriteLine("PacketLen = {0}   {1}  {2} ", addCmdPacket[addIndex].Length, packetLength, commandPacket.PrintOption);
                        packetLength += addCmdPacket[addIndex].Length + 2;
                        addIndex++;
                    }

                    if (commandPacket.ReportDate.Trim().Length != 0)
                    {
                        addCmdPacket[addIndex] = new AddCmdPacket();
                        addCmdPacket[addIndex].Command = CMD_REPORT_DATE;
                        addCmdPacket[addIndex].data = Encoding.ASCII.GetBytes(commandPacket.ReportDate.Trim());
                        addCmdPacket[addIndex].Length = (byte)addCmdPacket[addIndex].data.Length;
                        Console.WriteLine("PacketLen = {0}   {1}  {2} ", addCmdPacket[addIndex].Length, packetLength, commandPacket.ReportDate);
                        packetLength += addCmdPacket[addIndex].Length + 2;
                        addIndex++;
                    }

                    if (commandPacket.SourceFileName.Trim().Length != 0)
                    {
                        addCmdPacket[addIndex] = new AddCmdPacket();
                        addCmdPacket[addIndex].Command = CMD_FILENAME;
                        addCmdPacket[addIndex].data = Encoding.ASCII.GetBytes(commandPacket.SourceFileName.Trim());
                        addCmdPacket[addIndex].Length = (byte)addCmdPacket[addIndex].data.Length;
                        Console.WriteLine("PacketLen = {0}   {1}  {2} ", addCmdPacket[addIndex].Length, packetLength, commandPacket.SourceFileName);
                        packetLength += addCmdPacket[addIndex].Length + 2;
                        addIndex++;
                    }

                    if (commandPacket.PathName.Trim().Length != 0)
                    {
                        addCmdPacket[addIndex] = new AddCmdPacket();
                        addCmdPacket[addIndex].Command = CMD_PATHNAME;
                        addCmdPacket[addIndex].data = Encoding.ASCII.GetBytes(commandPacket.PathName.Trim());
                        addCmdPacket[addIndex].Length = (byte)addCmdPacket[addIndex].data.Length;
                        Console.WriteLine("PacketLen = {0}   {1}  {2} ", addCmdPacket[addIndex].Length, packetLength, commandPacket.PathName);
                        packetLength += addCmdPacket[addIndex].Length + 2;
                        addIndex++;
                    }

                    if (commandPacket.RndCode.Trim().Length != 0)
                    {
                        addCmdPacket[addIndex] = new AddCmdPacket();
                        addCmdPacket[addIndex].Command = CMD_RNDCODE;
                        addCmdPacket[addIndex].data = Encoding.ASCII.GetBytes(commandPacket.RndCode.Trim());
                        addCmdPacket[addIndex].Length = (byte)addCmdPacket[addIndex].data.Length;
                        Console.WriteLine("PacketLen = {0}   {1}  {2} ", addCmdPacket[addIndex].Length, packetLength, commandPacket.RndCode);
                        packetLength += addCmdPacket[addIndex].Length + 2;
                        addIndex++;
                    }

                    writer.Write(Library.ConvertInt2ByteArray(packetLength));
                    writer.Write(cmdPacket);

                    for (int ii = 0; ii < addIndex; ii++)
                    {
                        writer.Write(addCmdPacket[ii].Command);
                        writer.Write(addCmdPacket[ii].Length);
                        writer.Write(addCmdPacket[ii].data);
                    }
                }
                else
                {
                    writer.Write(Library.ConvertInt2ByteArray(packetLength));
                    writer.Write(cmdPacket);
                }

                stream.Write(ms.ToArray(), 0, ms.ToArray().Length);

                var r_data = new byte[4];
                var bytes = stream.Read(r_data, 0, 4);

                while (bytes < 4)
                {
                    bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
                }

                int Result = Library.ConvertByteArray2Int(r_data);
                if (Result == 1)
                {
                    var r_data1 = new byte[4];
                    ReadMore(stream, r_data1, 0, 1);
                    Res = r_data1[0];
                }

                if (Result == 0)
                {
                    switch (commandPacket.Command)
                    {
                        case 9:
                            if (commandPacket.FileNo == 1)
                            {
                                Res = TCPIP_BackupReader(stream, commandPacket.FileName);
                            }
                            else
                            {
                                Res = TCPIP_BackupWriter(stream, commandPacket.FileName);
                            }
                            break;

                        case 1:
                        case 4:
                        case 3:
                            Res = TCPIP_Reader(stream, commandPacket.FileName);
                            break;

                        case 2:
                            Res = TCPIP_Writer(stream, commandPacket.FileName, true);
                            break;

                        case 5:
                        case 6:
                        case 7:
                        case 10:
                            {
                                if (commandPacket.FileNo == 1)
                                {
                                    if (FileHandler.GetFileName(commandPacket.FileName).StartsWith("*"))
                                        Res = TCPIP_FileReader(stream, commandPacket.Command, FileHandler.GetDirectory(commandPacket.FileName));
                                    else
                                        Res = TCPIP_Reader(stream, commandPacket.FileName);
                                }
                                else
                                {
                                    if (FileHandler.GetFileName(commandPacket.FileName).StartsWith("*"))
                                        Res = TCPIP_FileWriter(stream, FileHandler.GetDirectory(commandPacket.FileName));
                                    else
                                        Res = TCPIP_Writer(stream, commandPacket.FileName, true);
                                }
                                break;
                            }

                        case 8:
                            Res = TCPIP_FileReader(stream, commandPacket.Command, commandPacket.FileName);
                            break;
                    }
                }
                stream.Close();
                client.Close();
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("ArgumentNullException: " + e);
                Res = 82;
            }
            catch (SocketException e)
            {
                Console.WriteLine("SocketException: " + e);
                Res = 83;
            }

            catch (IOException e)
            {
                Console.WriteLine("IOException: " + e);
                Res = 81;
            }

            Console.WriteLine("Result = {0}", Res);
            Environment.ExitCode = Res;
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Reads the next part of a block; a connection closed before the block is complete ends
        /// the transfer with an IOException.
        /// </summary>
        static int ReadMore(NetworkStream stream, byte[] data, int offset, int count)
        {
            int bytes = stream.Read(data, offset, count);
            if (bytes == 0)
                throw new IOException("Connection closed before the block was complete");
            return bytes;
        }

        int TCPIP_BackupReader(NetworkStream stream, String path)
        {
            int Result = 0;

            var ms = new MemoryStream();
            var writer = new BinaryWriter(ms);

            String fileName = "Backup.KBF";
            path = FileHandler.GetDirectory(path);

            String backupPath = path + "Backup\\" + fileName;

            Result = TCPIP_Reader(stream, backupPath);
            Task.Delay(1000);

            //--- read File Images

            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray(("K:0001").Length + ("*.*".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("K:0001"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));

            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path);

            var r_data = new byte[4];
            var bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            int Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                return (r_data1[0]);
            }


            Result = TCPIP_FileReader(stream, 0, path + "Backup\\Images\\");      // Eingabe kompletter Path + End Path

            //--- read File Logos

            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray(("L:0001").Length + ("*.*".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("L:0001"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));

            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path);

            r_data = new byte[4];
            bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                return (r_data1[0]);
            }

            Result = TCPIP_FileReader(stream, 0, path + "rctlogos\\");   // Eingabe kompletter Path + End Path


            //--- read File screenlogo
            
            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray("F:0001".Length + ("*.*".Length + 2) + ("screenlogo".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("F:0001"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));
            writer.Write(CMD_PATHNAME);
            writer.Write((byte)("screenlogo".Length));
            writer.Write(Encoding.ASCII.GetBytes("screenlogo"));


            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path);

            r_data = new byte[4];
            bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                return (r_data1[0]);
            }

            Result = TCPIP_FileReader(stream, 0, path + "screenlogo\\");

            //--- read File custdisplay
            
            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray("F:0001".Length + ("*.*".Length + 2) + ("custdisplay".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("F:0001"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));
            writer.Write(CMD_PATHNAME);
            writer.Write((byte)("custdisplay".Length));
            writer.Write(Encoding.ASCII.GetBytes("custdisplay"));


            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path + "custdisplay");

            r_data = new byte[4];
            bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                return (r_data1[0]);
            }

            Result = TCPIP_FileReader(stream, 0, path + "custdisplay\\");
            if (Result == 27)
                Result = 0;

            if (Result == 26)
                Result = 0;


            return (Result);

        }

        int TCPIP_BackupWriter(NetworkStream stream, String path)
        {
            int Result = 0;

            var ms = new MemoryStream();
            var writer = new BinaryWriter(ms);

            //--- Write File custdisplay

            Result = TCPIP_FileWriter(stream, FileHandler.GetDirectory(path) + "custdisplay\\");      // Eingabe kompletter Path + End Path
            if (Result == 27 || Result == 26)
                Result = 0;


            //--- Write File screenlogo
            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray("F:0002".Length + ("*.*".Length + 2) + ("screenlogo".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("F:0002"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));
            writer.Write(CMD_PATHNAME);
            writer.Write((byte)("screenlogo".Length));
            writer.Write(Encoding.ASCII.GetBytes("screenlogo"));

            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path);

            var r_data = new byte[4];
            var bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }


            int Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                Result = r_data1[0];
            }


            Result = TCPIP_FileWriter(stream, FileHandler.GetDirectory(path) + "screenlogo\\");      // Eingabe kompletter Path + End Path
            if (Result == 27 || Result == 26)
                Result = 0;

            //--- Write File Logos
            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray(("L:0002").Length + ("*.*".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("L:0002"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));

            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path);

            r_data = new byte[4];
            bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                Result = r_data1[0];
            }

            Result = TCPIP_FileWriter(stream, FileHandler.GetDirectory(path) + "rctlogos\\");      // Eingabe kompletter Path + End Path
            if (Result == 27 || Result == 26)
                Result = 0;

            //--- Write File Images
            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray(("K:0002").Length + ("*.*".Length + 2)));
            writer.Write(Encoding.ASCII.GetBytes("K:0002"));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)("*.*".Length));
            writer.Write(Encoding.ASCII.GetBytes("*.*"));

            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, path);

            r_data = new byte[4];
            bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                Result = r_data1[0];
            }

            Result = TCPIP_FileWriter(stream, FileHandler.GetDirectory(path) + "Backup\\Images\\");      // Eingabe kompletter Path + End Path
            if (Result == 27 || Result == 26)
                Result = 0;

            //--- Write File KeymasterBackupFile

            Task.Delay(1000);
            ms = new MemoryStream();
            writer = new BinaryWriter(ms);


            writer.Write(Library.ConvertInt2ByteArray(("S:0900").Length));
            writer.Write(Encoding.ASCII.GetBytes("S:0900"));

            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            Console.WriteLine("Length = {0} + {1}", ms.ToArray().Length, ("S:0900").Length);

            r_data = new byte[4];
            bytes = stream.Read(r_data, 0, 4);

            while (bytes < 4)
            {
                bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
            }

            Result1 = Library.ConvertByteArray2Int(r_data);
            if (Result1 == 1)
            {
                var r_data1 = new byte[4];
                ReadMore(stream, r_data1, 0, 1);
                return (r_data1[0]);
            }

            Result = TCPIP_Writer(stream, FileHandler.GetDirectory(path) + "Backup\\" + FileHandler.GetFileName(path), true);

            return (Result);
        }



        int TCPIP_SendFileName(NetworkStream stream, String FileName)
        {
            int Result = 0;
            var ms = new MemoryStream();
            var writer = new BinaryWriter(ms);

            var FilNmaByte = Encoding.ASCII.GetBytes(FileName);
            writer.Write(Library.ConvertInt2ByteArray(FilNmaByte.Length + 2));
            writer.Write(Library.ConvertInt2ByteArray(0));
            writer.Write(CMD_FILENAME);
            writer.Write((byte)FilNmaByte.Length);
            writer.Write(FilNmaByte);
            stream.Write(ms.ToArray(), 0, ms.ToArray().Length);
            return (Result);
        }
        int TCPIP_FileWriter(NetworkStream stream, string Path)
        {
            int error = 26;

            if (FileHandler.IsDirectoryExist(Path) == false)
            {
                var buff_data = new byte[4];
                stream.Write(buff_data, 0, buff_data.Length);
                return (27);
            }

            var filesInfo = FileHandler.GetDirectoreFiles(Path);

            if (filesInfo.Length == 0)
            {
                var buff_data = new byte[4];
                stream.Write(buff_data, 0, buff_data.Length);
                return (26);
            }


            foreach (var latestFile in filesInfo)
            {
                TCPIP_SendFileName(stream, latestFile.Name);
                error = TCPIP_Writer(stream, Path + latestFile.Name, false);
            }
            var buff_data1 = new byte[4];
            stream.Write(buff_data1, 0, buff_data1.Length);


            return (error);
        }

        int TCPIP_FileReader(NetworkStream stream, int Command, String Path)
        {
            int byteCount = 0;
            int Result = 0;
            int ResultFile = 60;
            string fileName = string.Empty;
            string origName = string.Empty;
            Console.WriteLine("FileReadPath = {0} ", Path);

            while (true)
            {
                var r_data = new byte[4];
                var bytes = stream.Read(r_data, 0, 4);
                while (bytes < 4)
                {
                    bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
                }

                Result = Library.ConvertByteArray2Int(r_data);
                Console.WriteLine("Length = {0:D4}", Result);
                if (Result == 0)
                {
                    ResultFile = 0;
                    break;
                }

                if (Result == 1)
                {
                    byte[] buffData = new byte[2];
                    ReadMore(stream, buffData, 0, Result);
                    ResultFile = buffData[0];
                    break;
                }

                byte[] r_data1 = new byte[4];
                bytes = stream.Read(r_data1, 0, 4);
                while (bytes < 4)
                {
                    bytes += ReadMore(stream, r_data1, bytes, r_data1.Length - bytes);
                }

                int FileReadLen = Library.ConvertByteArray2Int(r_data1);

                Console.WriteLine("FileReadLen = {0:D4} : {1:D4}", Result, FileReadLen);

                if (FileReadLen == 0)
                {
                    byte[] buffData1 = new byte[128];
                    stream.Read(buffData1, 0, 1);
                    if (buffData1[0] == CMD_FILENAME)
                    {
                        stream.Read(buffData1, 1, 1);
                        stream.Read(buffData1, 2, buffData1[1]);
                        origName = Encoding.ASCII.GetString(buffData1, 2, buffData1[1]);
                        fileName = Path + FileHandler.GetFileName(origName);
                        FileHandler.DeleteFile(fileName);
                        byteCount = 0;
                        Console.WriteLine(origName);
                    }
                }
                else
                {
                    if (fileName.Trim().Length == 0)
                    {
                        Console.WriteLine("filename is empty");
                        break;
                    }
                    byteCount += Result;

                    byte[] readData = new byte[Result];

                    bytes = stream.Read(readData, 0, readData.Length);
                    Console.WriteLine("{0}: {1,8} Bytes  ", bytes, Result);
                    while (bytes < Result)
                    {
                        bytes += ReadMore(stream, readData, bytes, readData.Length - bytes);
                        Task.Delay(100);
                        Console.WriteLine("{0}: {1,8} Bytes  ", bytes, Result);
                    }
                    Win.OutputText(String.Format("{0}: {1,8} Bytes  ", origName, byteCount));

                    FileHandler.WriteFile(fileName, readData, bytes);
                }
            }
            return (ResultFile);
        }

        int TCPIP_Reader(NetworkStream stream, String fileName)
        {
            int byteCount = 0;
            int Result = 0;
            int ResultFile = 60;

            FileHandler.DeleteFile(fileName);

            while (true)
            {
                var r_data = new byte[4];
                var bytes = stream.Read(r_data, 0, 4);
                while (bytes < 4)
                {
                    bytes += ReadMore(stream, r_data, bytes, r_data.Length - bytes);
                }

                Result = Library.ConvertByteArray2Int(r_data);
                if (Result == 0)
                {
                    ResultFile = 0;
                    break;
                }

                if (Result == 1)
                {
                    byte[] buffData = new byte[2];
                    ReadMore(stream, buffData, 0, Result);
                    ResultFile = buffData[0];
                    break;
                }

                stream.Read(r_data, 0, 4);
                Library.ConvertByteArray2Int(r_data);

                byteCount += Result;

                byte[] readData = new byte[Result];
                bytes = stream.Read(readData, 0, readData.Length);
                while (bytes < Result)
                {
                    bytes += ReadMore(stream, readData, bytes, readData.Length - bytes);
                }

                Win.OutputText(String.Format("{0,8} Bytes  ", byteCount));

                FileHandler.WriteFile(fileName, readData, bytes);
            }
            return (ResultFile);
        }

        int TCPIP_Writer(NetworkStream stream, String fileName, bool withEnd)
        {
            if (FileHandler.IsFileExist(fileName) == false)
            {
                byte[] data = new byte[4];
                stream.Write(data, 0, data.Length);
                return (26);
            }
            long FileLength = FileHandler.GetFileSize(fileName);
            long byteCount = 0;
            int FileNo = 1;

            String origName = FileHandler.GetFileName(fileName);
            Console.WriteLine("FileLength = {0:D4}", FileLength);

            long maxCount = FileLength / FileHandler.BufSize;
            int restBytes = (int)FileLength % FileHandler.BufSize;

            var ms = new MemoryStream();
            var writer = new BinaryWriter(ms);

            for (long ii = 0; ii < maxCount; ii++)
            {
                ms = new MemoryStream();
                writer = new BinaryWriter(ms);
                byte[] readData = FileHandler.ReadFile(fileName, (int)(FileHandler.BufSize * ii), FileHandler.BufSize);
                byteCount += FileHandler.BufSize;
                Console.WriteLine("{0,8} Bytes ", byteCount);

                writer.Write(Library.ConvertInt2ByteArray(readData.Length));
                writer.Write(Library.ConvertInt2ByteArray(FileNo++));
                writer.Write(readData);
                stream.Write(ms.ToArray(), 0, ms.ToArray().Length);

                Win.OutputText(String.Format("{0}: {1,8} Bytes ", origName, byteCount));
            }
            if (restBytes > 0)
            {
                ms = new MemoryStream();
                writer = new BinaryWriter(ms);
                byte[] readData = FileHandler.ReadFile(fileName, (int)(FileHandler.BufSize * maxCount), restBytes);
                byteCount += restBytes;
                Console.WriteLine("{0,8} Bytes ", byteCount);

                writer.Write(Library.ConvertInt2ByteArray(readData.Length));
                writer.Write(Library.ConvertInt2ByteArray(FileNo++));
                writer.Write(readData);
                stream.Write(ms.ToArray(), 0, ms.ToArray().Length);

                Win.OutputText(String.Format("{0}: {1,8} Bytes ", origName, byteCount));
            }


            if (withEnd)
            {
                byte[] buff_data1 = new byte[4];
                stream.Write(buff_data1, 0, buff_data1.Length);
            }

            return (0);
        }

        byte[] CreateCommandPacket(int Command, int FileNo)
        {

            string Reader = string.Empty;
            switch (Command)
            {
                case 10:     // all Rnd                        
                    Reader = String.Format("T:{0:D4}", FileNo);
                    break;

                case 9:     // All customer                        
                    Reader = String.Format("B:{0:D4}", FileNo);
                    break;

                case 6:     // customer Files                        
                    Reader = String.Format("F:{0:D4}", FileNo);
                    break;

                case 7:     // logo reports                        
                    Reader = String.Format("L:{0:D4}", FileNo);
                    break;

                case 5:     // Bitmap logo                        
                    Reader = String.Format("K:{0:D4}", FileNo);
                    break;

                case 1:     // configuration file                        
                    Reader = String.Format("R:{0:D4}", FileNo);
                    break;

                case 2:     // Software keymaster                        
                    Reader = String.Format("S:{0:D4}", FileNo);
                    break;

                case 3:     // test file mode                        
                    Reader = String.Format("X:{0:D4}", FileNo);
                    break;

                case 4:     // Binary upgrade file                        
                case 8:     // file with endpoint                        
                    Reader = String.Format("Z:{0:D4}", FileNo);
                    break;
            }

            return (Encoding.ASCII.GetBytes(Reader));
        }
    }
}
