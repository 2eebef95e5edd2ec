/*
 * Keeps one set of database connection settings as a row of the utdbaccessinfo table, reading,
 * writing and deleting it through an ADODB connection passed in as an object. load fills the
 * properties from the row whose id matches and decrypts the password. save inserts when Sys_pk is
 * not positive, or otherwise updates the row keyed by Sys_pk, and encrypts pwd on the way in;
 * delete removes the row by Sys_pk. In memory the password is plain text, while in the table it is
 * Base64 text from a Rijndael cipher with 256-bit blocks, using one fixed key and IV on both
 * paths. Each data method catches exceptions, stores the message in lastErrorDescription and
 * returns false.
 */
using System;
using System.Security.Cryptography;
using System.IO;


namespace dbAccessInfo
{
    public class cDBAccessInfo
    {
        /// <summary>
        /// Row key. A value of 0 makes save insert instead of update; only the constructor, load
        /// and the lookup after an insert in save set it.
        /// </summary>
        int inpk = 0;
        int inauthmode;
        int inpersistsecurityinfo;
        string stserver;
        string stuserid;
        string stpwd;
        string stdatabase;
        string stnotas;
        string stid;
        /// <summary>
        /// Password the caller says is stored now; before save overwrites a row with a nonempty
        /// pwd, it checks this value against the table.
        /// </summary>
        string stpwdActual;
        /// <summary>
        /// Holds the message of the last caught exception. A success does not clear it, so it is
        /// only meaningful right after a false result.
        /// </summary>
        public string lastErrorDescription = "";
        public cDBAccessInfo()
        {

        }
        /// <summary>
        /// Takes pwd in plain form, since save encrypts it; pwdActual stays null.
        /// </summary>
        public cDBAccessInfo(int inpk, string stserver, string stuserid,
            string stpwd, string stdatabase, int inauthmode,
            int inpersistsecurityinfo, string stnotas, string stid)
        {
            this.inpk = inpk;
            this.stserver = stserver;
            this.stuserid = stuserid;
            this.stpwd = stpwd;
            this.stdatabase = stdatabase;
            this.inauthmode = inauthmode;
            this.inpersistsecurityinfo = inpersistsecurityinfo;
            this.stnotas = stnotas;
            this.stid = stid;
        }
        private string desencriptarstring(string clavecifrada, byte[] key, byte[] iv)
        {
            // A 256-bit block needs a 32-byte IV. Mode and padding stay at the defaults, CBC and
            // PKCS7, and must match encriptarstring.
            Rijndael objrij = Rijndael.Create();
            objrij.BlockSize = 256;
            //Creacion de variable a desencriptar
            byte[] dataclave = Convert.FromBase64String(clavecifrada);
            MemoryStream memorystream = new MemoryStream(dataclave);
            CryptoStream crystream = new CryptoStream(memorystream,
                objrij.CreateDecryptor(key, iv),
                CryptoStreamMode.Read);
            // StreamReader decodes as UTF-8 by default, which matches the UTF-8 bytes written by
            // encriptarstring.
            StreamReader objstreamreader = new StreamReader(crystream);
            return objstreamreader.ReadToEnd();
        }
        private string desencriptar(string clave)
        {
            byte[] key = System.Text.Encoding.UTF8.GetBytes("KEY_PLACEHOLDER");
            byte[] iv = System.Text.Encoding.UTF8.GetBytes("IV_PLACEHOLDER");
            // Array.Resize truncates or pads with zero bytes to exactly 32 bytes, giving a 256-bit
            // key and an IV that fits the block; these steps must match encriptar or stored
            // passwords cannot be read back.
            Array.Resize(ref key, 32);
            Array.Resize(ref iv, 32);
            return desencriptarstring(clave, key, iv);
        }

        private string encriptarstring(string clave, byte[] key, byte[] iv)
        {
            Rijndael objrij = Rijndael.Create();//usado para encriptar
            
            objrij.BlockSize = 256;
            MemoryStream memstream = new MemoryStream();
            CryptoStream objcstream = new CryptoStream(memstream,
                    objrij.CreateEncryptor(key, iv),
                    CryptoStreamMode.Write);
            byte[] plaindata = System.Text.Encoding.UTF8.GetBytes(clave); //Clave en plano
            objcstream.Write(plaindata, 0, plaindata.Length);
            // Writes the padded last block, without which the ciphertext is incomplete. Example: 5
            // plaintext bytes become one 32-byte block, which is 44 Base64 characters.
            objcstream.FlushFinalBlock();

            byte[] cipherdata = memstream.ToArray();
            memstream.Close();
            objcstream.Close();

            return Convert.ToBase64String(cipherdata);
        }

        /// <summary>
        /// Because key and IV are fixed, equal inputs always give equal output; save relies on this
        /// to compare pwdActual with the stored value without decrypting it.
        /// </summary>
        public string encriptar(string clave)
        {

            byte[] key = System.Text.Encoding.UTF8.GetBytes("KEY_PLACEHOLDER");
            byte[] iv = System.Text.Encoding.UTF8.GetBytes("IV_PLACEHOLDER");


            Array.Resize(ref key, 32);
            Array.Resize(ref iv, 32);

            return encriptarstring(clave, key, iv);

        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. it's
        /// becomes it''s. A null stays null and concatenates as nothing, giving ''.
        /// </summary>
        private static string sqltexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Loads the first row whose id equals strid. It returns false if no row matches, the
        /// recordset is null or closed, or anything throws; properties then keep earlier values or
        /// are partly filled.
        /// </summary>
        public bool load(string strid, object adocnn)
        {
            try
            {
                string sql;
                //se usa el sys_pk con el que se le ha asignado
                sql = "select sys_pk, server, userid, pwd, db, authmode, persistsecurity, notas, id from utdbaccessinfo where id='" + sqltexto(strid) + "'";

                object recordsAffected;
                ADODB.Recordset rs;
                rs = ((ADODB.Connection)adocnn).Execute(sql, out recordsAffected, -1);
                if (rs != null)
                {
                    if (rs.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                    {
                        // At least one of EOF and BOF is false when a current record exists; both
                        // true means the query matched no row.
                        if (!rs.EOF || !rs.BOF)
                        {
                            Server = Convert.ToString(rs.Fields["server"].Value);
                            UserID = Convert.ToString(rs.Fields["userid"].Value);
                            // The stored password is decrypted, so pwd holds plain text after a
                            // load.
                            pwd = desencriptar(Convert.ToString(rs.Fields["pwd"].Value));
                            Database = Convert.ToString(rs.Fields["db"].Value);
                            AuthMode = Convert.ToInt32(rs.Fields["authmode"].Value);
                            PersistSecurityInfo = Convert.ToInt32(rs.Fields["persistsecurity"].Value);
                            Notas = Convert.ToString(rs.Fields["notas"].Value);
                            ID = Convert.ToString(rs.Fields["id"].Value);
                            this.inpk = Convert.ToInt32(rs.Fields["sys_pk"].Value);

                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
                return true;
            }
            catch (Exception e)
            {
                lastErrorDescription = e.Message;
                return false;
            }

        }
        /// <summary>
        /// Inserts when Sys_pk is not positive and updates otherwise; after an insert it reads back
        /// the new key.
        /// </summary>
        public bool save(object adocnn)
        {
            try
            {
                object recordsAffected;
                string sql = "";
                //si pk>0, hay que actualizar
                if (Sys_pk > 0)
                {
                    // A null pwd is not equal to "" and also takes this branch; encriptar throws
                    // on a null string, so save then returns false.
                    if (pwd != "")
                    {
                        sql = "select pwd from utdbaccessinfo where sys_pk=" + Sys_pk;
                        ADODB.Recordset rsd;
                        rsd = ((ADODB.Connection)adocnn).Execute(sql, out recordsAffected, -1);
                        if (rsd != null)
                        {
                            if (rsd.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                            {
                                if (!rsd.EOF || !rsd.BOF)
                                {

                                    // Changing the password requires pwdActual to encrypt to the
                                    // stored text, which amounts to comparing the plaintexts. On a
                                    // mismatch nothing is written and lastErrorDescription is left
                                    // unchanged.
                                    if (Convert.ToString(rsd.Fields["pwd"].Value) == encriptar(pwdActual))
                                        sql = "update utdbaccessinfo set server='" + sqltexto(Server) + "',userid='" +
                                            sqltexto(UserID) + "',pwd='" + encriptar(pwd) + "',db='" + sqltexto(Database) + "',authmode=" +
                                            AuthMode + ",persistsecurity=" + PersistSecurityInfo + ",notas='" + sqltexto(Notas) +
                                            "',id='" + sqltexto(ID) + "'" + " where sys_pk=" + Sys_pk;
                                    else
                                        return false;
                                }
                                else
                                    return false;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // With an empty pwd and AuthMode 0, the pwd column is left as it is. Any
                        // other AuthMode stores the encrypted empty pwd without the pwdActual
                        // check.
                        if (AuthMode == 0)//modo de seguridad 1
                            sql = "update utdbaccessinfo set server='" + sqltexto(Server) + "',userid='" +
                                sqltexto(UserID) + "', db='" + sqltexto(Database) + "',authmode=" +
                                AuthMode + ",persistsecurity=" + PersistSecurityInfo + ",notas='" + sqltexto(Notas) +
                                "',id='" + sqltexto(ID) + "'" + " where sys_pk=" + Sys_pk;
                        else
                            sql = "update utdbaccessinfo set server='" + sqltexto(Server) + "',userid='" +
                                sqltexto(UserID) + "',pwd='" + encriptar(pwd) + "',db='" + sqltexto(Database) + "',authmode=" +
                                AuthMode + ",persistsecurity=" + PersistSecurityInfo + ",notas='" + sqltexto(Notas) +
                                "',id='" + sqltexto(ID) + "'" + " where sys_pk=" + Sys_pk;
                    }
                }
                else //hay que insertar
                {
                    // sys_pk is not supplied here; its value is read back after the insert.
                    sql = "insert into utdbaccessinfo(server,userid,pwd,db,authmode,persistsecurity,notas,id) values('" +
                        sqltexto(Server) + "','" + sqltexto(UserID) + "','" + encriptar(pwd) + "','" + sqltexto(Database) + "'," + AuthMode + "," +
                        PersistSecurityInfo + ",'" + sqltexto(Notas) + "','" + sqltexto(ID) + "')";
                }
                ((ADODB.Connection)adocnn).Execute(sql, out recordsAffected, -1);

                // Only 0 triggers the lookup; a negative key set by the constructor still inserts
                // but keeps its value.
                if (Sys_pk == 0)
                {
                    sql = "select sys_pk from utdbaccessinfo where id='" + sqltexto(ID) + "'";
                    ADODB.Recordset rs;
                    rs = ((ADODB.Connection)adocnn).Execute(sql, out recordsAffected, -1);
                    // Takes sys_pk from the first row with this ID, so IDs must be unique for the
                    // key to match the new row. If no row comes back, the field access throws and
                    // false is returned, even though the insert already ran.
                    this.inpk = Convert.ToInt32(rs.Fields["sys_pk"].Value);
                }

                return true;
            }
            catch (Exception e)
            {
                lastErrorDescription = e.Message;
                return false;
            }
        }


        /// <summary>
        /// Deletes by Sys_pk only. It returns true even when no row has that key (e.g. Sys_pk 0)
        /// and does not reset the object's key.
        /// </summary>
        public bool delete(object adocnn)
        {
            try
            {
                string sql;
                sql = "delete from utdbaccessinfo where Sys_PK=" + this.Sys_pk.ToString();
                object recordsAffected;
                ((ADODB.Connection)adocnn).Execute(sql, out recordsAffected, -1);
                return true;
            }
            catch (Exception e)
            {
                lastErrorDescription = e.Message;
                return false;
            }
        }


        /// <summary>
        /// Read-only; set by the constructor, by load, or after an insert in save.
        /// </summary>
        public int Sys_pk
        {
            get { return inpk; }
        }

        public string Server
        {
            get { return stserver; }
            set { stserver = value; }
        }
        public string UserID
        {
            get { return stuserid; }
            set { stuserid = value; }
        }
        /// <summary>
        /// Plain-text password; save encrypts it and load decrypts into it.
        /// </summary>
        public string pwd
        {
            get { return stpwd; }
            set { stpwd = value; }
        }
        public string pwdActual
        {
            get { return stpwdActual; }
            set { stpwdActual = value; }
        }
        public string Database
        {
            get { return stdatabase; }
            set { stdatabase = value; }
        }
        public int AuthMode
        {
            get { return inauthmode; }
            set { inauthmode = value; }
        }
        public int PersistSecurityInfo
        {
            get { return inpersistsecurityinfo; }
            set { inpersistsecurityinfo = value; }
        }
        public string Notas
        {
            get { return stnotas; }
            set { stnotas = value; }
        }

        public string ID
        {
            get { return stid; }
            set { stid = value; }
        }

    }
}
