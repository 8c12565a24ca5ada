/*
 * Tests AesCryptoString and its numeric converter against registry entries that the static
 * constructor writes before any test runs: one base key with both an IV and a key, and one with
 * the IV alone. The round-trip theory encrypts text to bytes and back. The failure theory loads a
 * config file into a separate AppDomain to see the exception for each missing setting, and the
 * converter fact checks which inputs and target types it takes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using Welnorel.TypeConverters;
using Xunit;

namespace BHYT.Tests
{
    public class AesCryptoStringTests
    {
        static AesCryptoStringTests()
        {
            WriteKeys(@"SOFTWARE\BHYT\AesCryptoString", "Key");
            WriteKeys(@"SOFTWARE\BHYT\NoKey", null);
        }

        // writes the entries as the key machine holds them; MONO_REGISTRY_PATH keeps them in a scratch folder
        static void WriteKeys(string baseKey, string keyName)
        {
            using (var root = Registry.LocalMachine.CreateSubKey(baseKey))
            using (var iv = root.CreateSubKey(@"v001\AES_IV"))
            using (var key = root.CreateSubKey(@"v001\AES_KEY"))
            {
                root.SetValue("KeyVersion", 1, RegistryValueKind.DWord);
                iv.SetValue("IV", "bhyt-iv");
                // With keyName null, the AES_KEY subkey is created but left empty, which gives the
                // NoKey case tested below.
                if (keyName != null) key.SetValue(keyName, "bhyt-key");
            }
        }

        [Theory]
        [InlineData("BHYT")]
        [InlineData("Bảo hiểm y tế Việt Nam 2026")]
        public void RoundTripGivesTheTextBackFromCipherBytes(string text)
        {
            AesCryptoString.AesCryptoString encrypted = text;
            byte[] cipher = encrypted;

            Assert.NotEqual(Encoding.UTF8.GetBytes(text), cipher);
            // AES works on 16-byte blocks, so even a four-byte text such as "BHYT" must come out
            // as a whole number of blocks.
            Assert.Equal(0, cipher.Length % 16);
            Assert.Equal(text, (string)(AesCryptoString.AesCryptoString)cipher);
            Assert.Equal(text, encrypted.ToString());
        }

        [Theory]
        [InlineData(@"<add key=""BaseKey"" value=""SOFTWARE\BHYT\NoKey"" />", "AesCryptoString: Key value was not found")]
        [InlineData("", "AesCryptoString: BaseKey not found in appconfig")]
        public void MissingSettingOrKeyThrowsCryptographicException(string baseKeySetting, string message)
        {
            // the keys are read once a process, so a domain of its own reads this config
            var config = Path.GetTempFileName();
            File.WriteAllText(config, @"<configuration><appSettings><add key=""RemoteMachine"" value=""localhost"" />" + baseKeySetting + "</appSettings></configuration>");
            // ApplicationBase stays the test folder, so the new domain can load this assembly
            // while reading only the temporary config.
            var domain = AppDomain.CreateDomain("NoKey", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // DoCallBack runs the constructor inside the new domain, and the exception is
                // checked here after it crosses back.
                var error = Assert.Throws<CryptographicException>(() => domain.DoCallBack(CreateAesCryptoString));
                Assert.Equal(message, error.Message);
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        /// <summary>
        /// This method is static, so the delegate given to DoCallBack carries no test-class
        /// instance into the other domain.
        /// </summary>
        static void CreateAesCryptoString()
        {
            new AesCryptoString.AesCryptoString();
        }

        [Fact]
        public void ConverterReadsCipherBytesAndWritesThemBack()
        {
            var converter = new AesCryptoStringTypeNumericConverter();
            AesCryptoString.AesCryptoString encrypted = "Hà Nội";

            var read = (AesCryptoString.AesCryptoString)converter.ConvertFrom((byte[])encrypted);
            Assert.Equal("Hà Nội", read.ToString());
            Assert.Equal((byte[])encrypted, converter.ConvertTo(read, typeof(byte[])));
            Assert.Null(converter.ConvertFrom(DBNull.Value));
            Assert.Null(converter.ConvertTo(null, typeof(byte[])));
            Assert.Throws<NotSupportedException>(() => converter.ConvertFrom("Hà Nội"));
            Assert.Throws<NotSupportedException>(() => converter.ConvertTo(read, typeof(string)));
            // A value that is not an AesCryptoString is refused with ArgumentException, while a
            // wrong target type gives NotSupportedException.
            Assert.Throws<ArgumentException>(() => converter.ConvertTo("Hà Nội", typeof(byte[])));
        }
    }
}
