using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace AECLogicAcad
{
    /// <summary>
    /// The licence check made at start. The program runs fully when the registration file holds a
    /// key valid for this machine and the identifier. Otherwise it runs as a trial while days and
    /// runs are left, or it closes. The trial state is kept in the hidden file, encrypted with
    /// TripleDESKey.
    /// </summary>
    public class TrialMaker
    {
        public enum RunTypes
        {
            Runasfulllicense,
            Runastrial,
            Closeproggram
        }

        private string _Identifier;
        private string _RegFilePath;
        private string _HideFilePath;
        private string _Text;
        private int _Version;
        private int _TrialDays;
        private string _Build;
        private int _TrialRuns;
        private bool _AllowTrial;

        /// <summary>
        /// Identifier: the program's identifier. Each key is checked against it. RegFilePath: the
        /// file that keeps the key. HideFilePath: the file that keeps the trial state. Text: a
        /// line shown in the dialog ("" for none). Version and Build: shown in the dialog.
        /// TrialDays and TrialRuns: the length of the trial. AllowTrial: whether a trial is
        /// offered at all.
        /// </summary>
        public TrialMaker(string Identifier, string RegFilePath, string HideFilePath, string Text, int Version, int TrialDays, string Build, int TrialRuns, bool AllowTrial)
        {
            _Identifier = Identifier;
            _RegFilePath = RegFilePath;
            _HideFilePath = HideFilePath;
            _Text = Text;
            _Version = Version;
            _TrialDays = TrialDays;
            _Build = Build;
            _TrialRuns = TrialRuns;
            _AllowTrial = AllowTrial;
        }

        /// <summary>
        /// The key of the trial state's encryption. The state written with one key is read back
        /// only with the same key.
        /// </summary>
        public byte[] TripleDESKey { get; set; }

        /// <summary>
        /// Shows the dialog, unless the registration file already holds a valid key. Closing the
        /// dialog gives Closeproggram.
        /// </summary>
        public RunTypes ShowDialog()
        {
            if (IsRegistered()) return RunTypes.Runasfulllicense;
            using (frmDialog dlg = new frmDialog(this))
            {
                dlg.ShowDialog();
                return dlg.RunType;
            }
        }

        /// <summary>
        /// This machine's identity, from the machine and user names. The user sends it to get a
        /// key.
        /// </summary>
        public string MachineID
        {
            get
            {
                string source = Environment.MachineName.ToUpperInvariant() + "\\" + Environment.UserName.ToUpperInvariant();
                byte[] hash;
                using (SHA256 sha = SHA256.Create()) hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
                string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
                return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
            }
        }

        /// <summary>
        /// True when the registration file holds a key valid for this machine and identifier.
        /// </summary>
        public bool IsRegistered()
        {
            try
            {
                if (!File.Exists(_RegFilePath)) return false;
                return KeyMatches(File.ReadAllText(_RegFilePath));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the key against this machine and the identifier. A valid key is written to the
        /// registration file and true is returned. A wrong key is refused with false and nothing is
        /// written. An error in writing the file is thrown.
        /// </summary>
        public bool Register(string Key)
        {
            if (!KeyMatches(Key)) return false;
            File.WriteAllText(_RegFilePath, Key.Trim());
            return true;
        }

        /// <summary>
        /// The key is a signature of the identifier and this machine's ID, made by the maker's
        /// private key; only the public half is here, so the key is checked and never made.
        /// </summary>
        private const string PublicKeyModulus = "xCUwFjappnQ/UK4R0uaK5hZ3/iRUPePnDow1DwS8eD1ewK6P4skdRddQ+kBJQScjgJ8B3Z5MIj0rlE/CFklyOee8KLWkAaSR+gOMzk3Ga7z0C7ONmnJjQX7/QPe1cLhD+UupOtkhb0CU8XDYTy3AR2fdxVYo1QNhOGckTkBbeGU=";

        private bool KeyMatches(string Key)
        {
            if (Key == null) return false;
            try
            {
                byte[] signature = Convert.FromBase64String(Key.Replace(" ", "").Trim());
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                using (SHA256 sha = SHA256.Create())
                {
                    rsa.ImportParameters(new RSAParameters { Modulus = Convert.FromBase64String(PublicKeyModulus), Exponent = new byte[] { 1, 0, 1 } });
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(_Identifier + MachineID), sha, signature);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the trial state: the day of the first trial run and the runs used. False when the
        /// hidden file is missing or cannot be read with TripleDESKey.
        /// </summary>
        public bool ReadState(out DateTime FirstRun, out int RunsUsed)
        {
            FirstRun = DateTime.MinValue;
            RunsUsed = 0;
            try
            {
                if (!File.Exists(_HideFilePath)) return false;
                byte[] data = File.ReadAllBytes(_HideFilePath);
                if (data.Length < 16) return false;
                byte[] iv = new byte[8];
                Array.Copy(data, iv, 8);
                string plain;
                using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
                using (ICryptoTransform decryptor = des.CreateDecryptor(CipherKey(), iv))
                    plain = Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 8, data.Length - 8));
                string[] parts = plain.Split('\n');
                if (parts.Length != 3 || parts[0] != _Identifier) return false;
                FirstRun = new DateTime(long.Parse(parts[1]));
                RunsUsed = int.Parse(parts[2]);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the trial state to the hidden file, encrypted with TripleDESKey. An error in
        /// writing is thrown.
        /// </summary>
        public void WriteState(DateTime FirstRun, int RunsUsed)
        {
            string plain = _Identifier + "\n" + FirstRun.Ticks + "\n" + RunsUsed;
            byte[] cipher;
            byte[] iv;
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                des.GenerateIV();
                iv = des.IV;
                using (ICryptoTransform encryptor = des.CreateEncryptor(CipherKey(), iv))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(plain);
                    cipher = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);
                }
            }
            byte[] data = new byte[iv.Length + cipher.Length];
            Array.Copy(iv, data, iv.Length);
            Array.Copy(cipher, 0, data, iv.Length, cipher.Length);
            File.WriteAllBytes(_HideFilePath, data);
        }

        /// <summary>
        /// The TripleDES key made from TripleDESKey: the first 24 bytes of its SHA-256 hash. The
        /// provider refuses weak keys such as the 24 zero bytes the program passes, so the key is
        /// hashed first.
        /// </summary>
        private byte[] CipherKey()
        {
            if (TripleDESKey == null) throw new InvalidOperationException("TripleDESKey is not set.");
            byte[] hash;
            using (SHA256 sha = SHA256.Create()) hash = sha.ComputeHash(TripleDESKey);
            byte[] key = new byte[24];
            Array.Copy(hash, key, 24);
            return key;
        }

        /// <summary>
        /// Trial days left. All of them before the first trial run. None when the state cannot
        /// be read, or when the clock is before the first run.
        /// </summary>
        public int DaysLeft()
        {
            if (!File.Exists(_HideFilePath)) return _TrialDays;
            DateTime first;
            int runs;
            if (!ReadState(out first, out runs)) return 0;
            int used = (DateTime.Today - first.Date).Days;
            if (used < 0) return 0;
            return Math.Max(0, _TrialDays - used);
        }

        /// <summary>
        /// Trial runs left. All of them before the first trial run. None when the state cannot be
        /// read.
        /// </summary>
        public int RunsLeft()
        {
            if (!File.Exists(_HideFilePath)) return _TrialRuns;
            DateTime first;
            int runs;
            if (!ReadState(out first, out runs)) return 0;
            return Math.Max(0, _TrialRuns - runs);
        }

        /// <summary>
        /// True while a trial is offered and both days and runs are left.
        /// </summary>
        public bool IsTrialValid()
        {
            return _AllowTrial && DaysLeft() > 0 && RunsLeft() > 0;
        }

        /// <summary>
        /// Counts one trial run. The first run sets the first day to today. False when the trial
        /// is over or the state cannot be written.
        /// </summary>
        public bool StartTrialRun()
        {
            if (!IsTrialValid()) return false;
            DateTime first;
            int runs;
            if (!ReadState(out first, out runs))
            {
                first = DateTime.Today;
                runs = 0;
            }
            try
            {
                WriteState(first, runs + 1);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The dialog's heading: identifier, version and build, and the text if any.
        /// </summary>
        internal string Heading()
        {
            string heading = _Identifier + " version " + _Version + " (build " + _Build + ")";
            if (!string.IsNullOrEmpty(_Text)) heading += Environment.NewLine + _Text;
            return heading;
        }

        /// <summary>
        /// What the dialog says about the trial.
        /// </summary>
        internal string TrialStatus()
        {
            if (!_AllowTrial) return "No trial is offered. Register to run the program.";
            if (!IsTrialValid()) return "The trial is over. Register to run the program.";
            return "Trial: " + DaysLeft() + " day(s) and " + RunsLeft() + " run(s) left.";
        }

        internal string HideFilePath
        {
            get { return _HideFilePath; }
        }
    }
}
