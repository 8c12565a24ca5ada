using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace AesCryptoString
{
    /// <summary>
    /// stores a value that is stored as a string and encrypted using AES
    /// encrypts and decrypts using static encryptors
    /// </summary>
    public sealed class AesCryptoString
    {
        private static Boolean _ignoreVerify = false;
        private static Boolean _wasKeyVerified = false;
        private static Boolean _wasInitialized = false;
        private static Encoding _encoder = null;
        private static ICryptoTransform _encryptor = null;
        private static ICryptoTransform _decryptor = null;

        private Byte[] _aesData;
        /// <summary>
        /// the byte[] value of the object
        /// </summary>
        public Byte[] AesData { get { return _aesData; } set { _aesData = value; } }

        /// <summary>
        /// creates the object without setting up the encryptors
        /// </summary>
        public AesCryptoString(Boolean ignoreAllConfigs) { }
        /// <summary>
        /// creates the object, and setups up the encryptors
        /// </summary>
        public AesCryptoString()
        {
            var errorEncountered = false;
            var errorMessage = String.Empty;

            if (!_wasInitialized)
            {
                _encoder = new UTF8Encoding();

                if (!errorEncountered)
                {
                    try
                    {
                        CreateCryptoTransorms();
                        _wasInitialized = true;
                    }
                    catch (CryptographicException cryptoException)
                    {
                        errorEncountered = true;
                        errorMessage = cryptoException.Message;
                    }
                    catch (Exception regularException) 
                    {
                        errorEncountered = true;
                        errorMessage = regularException.Message;
                    }
                    catch 
                    {
                        errorEncountered = true;
                        errorMessage = "Unable to create the AES CryptoTransforms";
                    }

                }

            }

            if (errorEncountered) throw new CryptographicException("AesCryptoString: " + errorMessage);
        }

        /// <summary>
        /// creates the cryptotransforms using keys read from the registry location set in the config file
        /// </summary>
        private void CreateCryptoTransorms()
        {
            MD5 iv = MD5.Create();
            SHA256 key = SHA256.Create();
            Rijndael aes = Rijndael.Create();

            iv.Initialize();
            key.Initialize();
            aes.Mode = System.Security.Cryptography.CipherMode.CBC;
            aes.KeySize = 256;
            aes.Padding = PaddingMode.Zeros;


            //Read the key validation info
            //Check for the ignorekey setting
            var ignoreConfigVerify = ConfigurationManager.AppSettings.Get("IgnoreVerify");
            if (ignoreConfigVerify == null) { /*setting was not found*/ _ignoreVerify = false; }
            else
            {
                try
                {
                    //setting was found check the value
                    _ignoreVerify = Convert.ToBoolean(ignoreConfigVerify);
                }
                catch
                {
                    // same as if it wasnt found
                    _ignoreVerify = false;
                }
            }


            //Check the validation information
            Microsoft.Win32.RegistryKey baseRegistry, versionRegistry, ivRegistry, keyRegistry;
            String baseKey, machine, ivValue, keyValue;
            Int32 version;
            String path;
            //read the registry data from the localmachine
            machine = ConfigurationManager.AppSettings.Get("RemoteMachine");
            if (machine == null) throw new CryptographicException("RemoteMachine not found in appconfig");
            
            baseKey = ConfigurationManager.AppSettings.Get("BaseKey");
            if (baseKey == null) throw new CryptographicException("BaseKey not found in appconfig");
            
            baseRegistry = (String.Equals(machine, "localhost", StringComparison.OrdinalIgnoreCase) ? Microsoft.Win32.Registry.LocalMachine : Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, machine)).OpenSubKey(baseKey);
            if (baseRegistry == null) throw new CryptographicException("Base registry key was not found");

            //get the current version from the registry
            version = (Int32)baseRegistry.GetValue("KeyVersion", -1);
            if (version <= 0) throw new CryptographicException("Key version is not valid");


            //get the subkeys from the registry using the current version
            path = "v" + version.ToString("000");
            versionRegistry = baseRegistry.OpenSubKey(path);
            if (versionRegistry == null) throw new CryptographicException("Version registry key was not found");
            //no need for this one now
            baseRegistry.Close();

            ivRegistry = versionRegistry.OpenSubKey("AES_IV");
            keyRegistry = versionRegistry.OpenSubKey("AES_KEY");
            //no need for this one anymore
            versionRegistry.Close();

            if (ivRegistry == null) throw new CryptographicException("AES_IV version specific registry key was not found");
            if (keyRegistry == null) throw new CryptographicException("AES_KEY version specific registry key was not found");

            //get the values out of the registry
            ivValue = (String)ivRegistry.GetValue("IV");
            if (ivValue == null) throw new CryptographicException("IV value was not found");
            //close the key
            ivRegistry.Close();

            keyValue = (String)keyRegistry.GetValue("Key");
            if (keyValue == null) throw new CryptographicException("Key value was not found");
            //close the key
            keyRegistry.Close();

            aes.IV = iv.ComputeHash(_encoder.GetBytes(ivValue));
            aes.Key = key.ComputeHash(_encoder.GetBytes(keyValue));

            //create the static encryptor/decryptor for this instance
            _encryptor = aes.CreateEncryptor();
            _decryptor = aes.CreateDecryptor();
            //the keys were found and read, so they are verified
            _wasKeyVerified = true;
        }
       
        /// <summary>
        /// Decrypt the _aesData and return the plain text string
        /// </summary>
        /// <returns>the plain text string of the value stored in a AES encrypted byte[]</returns>
        private String Decrypt()
        {
            String data = String.Empty;

            // is the key verified, and should I ignore the verification
            if (_ignoreVerify || _wasKeyVerified)
            {
                //verification exists, decrypt

                Byte[] output = new Byte[_aesData.Length];
                TransformData(_decryptor, _aesData, ref output);
                data = _encoder.GetString(output);
            }
            else
            {
                //no verification
                data = _encoder.GetString(_aesData);
            }

            int index = data.IndexOf('\0');
            if (index != -1) data = data.Substring(0, index);

            return data;
        }
        /// <summary>
        /// Transform the bytes using the supplied transform
        /// </summary>
        /// <param name="cryptor">encryptor/decryptor to use</param>
        /// <param name="input">data to transform</param>
        /// <param name="output">outputted transformed data</param>
        private void TransformData(ICryptoTransform cryptor, Byte[] input, ref Byte[] output)
        {
            //lets just steal the implementation from MSDN instead of doing it manually
            //the transforms are static, so one thread at a time
            lock (cryptor)
            if (cryptor.CanTransformMultipleBlocks)
            {
                // transform the data
                int inputOffset = 0, inputBlockSize = cryptor.InputBlockSize, inputData = input.Length, outputSize;
                int outputOffset = 0;

                // output data size will be a multipled of InputBlockSize, including 1 
                outputSize = (inputData + cryptor.OutputBlockSize - 1) / cryptor.OutputBlockSize * cryptor.OutputBlockSize;
                output = new Byte[outputSize];
                int numberOfBytes = 0;

                // gather up all blocks first
                while (inputData - inputOffset >= inputBlockSize)
                {
                    numberOfBytes = cryptor.TransformBlock(input, inputOffset, inputBlockSize, output, outputOffset);

                    inputOffset += numberOfBytes;
                    outputOffset += numberOfBytes;
                }

                // transform the final block of data.
                Byte[] outputBuffer = cryptor.TransformFinalBlock(input, inputOffset, inputData - inputOffset);

                // copy output data firstbuffer to Finalbuffer
                outputBuffer.CopyTo(output, outputOffset);

            }
        }

        /// <summary>
        /// converts AesCryptoString to its plain text string
        /// </summary>
        /// <param name="stringToDecrypt">value to decrypt</param>
        /// <returns>plain text string</returns>
        public static implicit operator String(AesCryptoString stringToDecrypt)
        {
            return stringToDecrypt.ToString();
        }
        /// <summary>
        /// converts a plain text string to an AES encrypted string
        /// </summary>
        /// <param name="stringToEncrypt">the string to encrypt</param>
        /// <returns>the AES encrypted byte[] in an AesCryptoString</returns>
        public static implicit operator AesCryptoString(String stringToEncrypt)
        {
            AesCryptoString aesString = new AesCryptoString();
            aesString.Encrypt(stringToEncrypt);

            return aesString;
        }
        private void Encrypt(String stringToEncrypt)
        {
            if (_ignoreVerify || _wasKeyVerified)
            {
                //validation exists, encrpty
                TransformData(_encryptor, _encoder.GetBytes(stringToEncrypt), ref _aesData);
            }
            else
            {
                //no validation, leave alone
                _aesData = _encoder.GetBytes(stringToEncrypt);
            }
        }
        /// <summary>
        /// returns the AES encrypted byte[] stored in an AesCryptoString object
        /// </summary>
        /// <param name="stringToByte">AesCryptoString to read the byte[] from</param>
        /// <returns>the AES encrypted byte[]</returns>
        public static implicit operator Byte[](AesCryptoString stringToByte) 
        {
            return stringToByte.AesData;
        }
        /// <summary>
        /// converts the AES encrypted byte[] to an AesCryptoString object
        /// </summary>
        /// <param name="byteToString">byte[] to store in AesCryptoString</param>
        /// <returns>an AesCryptoString object loaded</returns>
        public static implicit operator AesCryptoString(Byte[] byteToString)
        {
            AesCryptoString aesString = new AesCryptoString();
            aesString.AesData = byteToString;

            return aesString;
        }
        /// <summary>
        /// converts the AesCryptoString object to its plain text string value
        /// </summary>
        /// <returns>the plain text string of the value within the AesCryptoString AES encrypted byte[]</returns>
        public override String ToString()
        {
            return Decrypt();
        }
        public override int GetHashCode()
        {
            return _aesData.GetHashCode();
        }

    }
}
