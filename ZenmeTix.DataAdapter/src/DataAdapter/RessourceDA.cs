/*
 * Reads and writes rows of the Ressources table through Dapper queries run by the ExecuteSelect,
 * ExecuteSelectTable and ExecuteChange helpers of the base class. Each read that returns entities
 * passes them through FillSingleImage, which treats PICTURE as a file path and loads that file
 * into IMAGE when it exists. Group membership comes from the RESGRPRESSOURCEIDS link table, joined
 * on RESID and filtered by RESGRPID. The three insert methods and the update build their statement
 * text by hand, add @RESID themselves and then call AddParameters for every other placeholder.
 * AddParameters also stamps the modify date and user from the active user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Dapper;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Gets its query and change helpers from BaseDA. Every statement here uses named Dapper
    /// parameters, so values never become part of the SQL text.
    /// </summary>
    public class RessourceDA : BaseDA
	{
        private RessourceBE _ressourceBE;
        private RessourceGroupBE _ressourceGroupBE;

        /// <summary>
        /// Sets both entity fields to new instances, so neither is null once the object is built.
        /// </summary>
        public RessourceDA()
        {
            if (this._ressourceBE == null)
            {
                this._ressourceBE = new RessourceBE();
            }

            if (this._ressourceGroupBE == null)
            {
                this._ressourceGroupBE = new RessourceGroupBE();
            }
        }

        /// <summary>
        /// Loads every row of Ressources as entities, including the column values and the loaded
        /// picture where there is one. An empty table gives an empty list.
        /// </summary>
        public List<RessourceBE> LoadAll()
        {
            // --- SQL ---
            string sqlStatement = "SELECT * FROM Ressources";

            // The lambda receives a connection and the statement from ExecuteSelect, and Dapper
            // maps each column onto the RessourceBE property with the same name.
            List<RessourceBE> resList = ExecuteSelect(sqlStatement, (conn, sql) =>
            {
                return (conn.Query<RessourceBE>(sql).ToList());
            });

            // --- check if any pictures are there and load them
            resList = FillEnhancedFields(resList);

            return resList;
        }

        /// <summary>
        /// Returns the resources linked to the given group. The inner join drops any link row whose
        /// RESID has no matching resource. A resource linked twice to the same group would appear
        /// twice. Passing a null group throws when RESGRPID is read.
        /// </summary>
        public List<RessourceBE> LoadAllForGroup(RessourceGroupBE ressourceGroupBE)
        {
            // -----------------  SQL ----------------
            string sqlStatement = "SELECT RESSOURCES.* "; 
            sqlStatement += "FROM RESGRPRESSOURCEIDS ";
            sqlStatement += "INNER JOIN RESSOURCES ";
            sqlStatement += "ON (RESGRPRESSOURCEIDS.RESID = RESSOURCES.RESID) ";
            sqlStatement += "WHERE RESGRPRESSOURCEIDS.RESGRPID = @RESGRPID";

            // --- PARAMETER ---
            var dynPar = new DynamicParameters();
            // Only RESGRPID is read from the group entity; its other properties have no effect on
            // the result.
            dynPar.Add("@RESGRPID", ressourceGroupBE.RESGRPID);

            List<RessourceBE> resList = ExecuteSelect(sqlStatement, (conn, sql) =>
            {
                return (conn.Query<RessourceBE>(sql, dynPar).ToList());
            });

            // Image loading runs after the query, so a missing or unreadable picture file never
            // stops the rows from being returned.
            resList = FillEnhancedFields(resList);

            return resList;
        }

        /// <summary>
        /// Returns the complement of LoadAllForGroup: every resource with no link row for this
        /// group. Resources that belong to no group at all are included, because NOT EXISTS is true
        /// for them.
        /// </summary>
        public List<RessourceBE> LoadAllExceptGroup(RessourceGroupBE ressourceGroupBE)
        {
            // -----------------  SQL ----------------
            string sqlStatement = "SELECT R.* FROM RESSOURCES AS R ";
            sqlStatement += "WHERE NOT EXISTS ";
            // The correlated subquery matches on both RESID and RESGRPID. A resource that belongs
            // only to other groups is therefore still returned.
            sqlStatement += "(SELECT * FROM RESGRPRESSOURCEIDS AS RG WHERE R.RESID = RG.RESID AND RG.RESGRPID = @RESGRPID)";

            // --- PARAMETER ---
            var dynPar = new DynamicParameters();
            dynPar.Add("@RESGRPID", ressourceGroupBE.RESGRPID);

            // --- EXECUTION ---
            List<RessourceBE> resList = ExecuteSelect(sqlStatement, (conn, sql) =>
            {
                return (conn.Query<RessourceBE>(sql, dynPar).ToList());
            });

            resList = FillEnhancedFields(resList);

            return resList;
        }


        /// <summary>
        /// Returns one DataTable row per group link, not per resource. A resource in three groups
        /// gives three rows, each with its group id and the first five text fields. No entities are
        /// built and no pictures are loaded.
        /// </summary>
        public DataTable LoadAllRessourcesForGroups()
        {
            // -----------------  SQL ----------------
            string sqlStatement = "SELECT RESGRPRESSOURCEIDS.RESGRPID, RESGRPRESSOURCEIDS.RESID, RESSOURCES.TXTFIELD1, RESSOURCES.TXTFIELD2, RESSOURCES.TXTFIELD3, RESSOURCES.TXTFIELD4, RESSOURCES.TXTFIELD5";
            sqlStatement += " FROM RESGRPRESSOURCEIDS INNER JOIN RESSOURCES ON (RESGRPRESSOURCEIDS.RESID = RESSOURCES.RESID)";

            return ExecuteSelectTable(sqlStatement);
        }

        /// <summary>
        /// Looks up a resource by its primary key and returns null when no row matches. Only the
        /// first row is used. Its picture is loaded directly with FillSingleImage instead of
        /// through FillEnhancedFields.
        /// </summary>
        public RessourceBE LoadRessourceByID(string strRessourceID)
        {
            // --- 1) SQL STATEMENT ---
            string sqlStatement = "SELECT * FROM Ressources WHERE RESID = @RESID";

            // --- 2) PARAMETER ---
            var dynPar = new DynamicParameters();
            dynPar.Add("@RESID", strRessourceID);

            // --- SQL ---
            List<RessourceBE> resList = ExecuteSelect(sqlStatement, (conn, sql) =>
            {
                return (conn.Query<RessourceBE>(sql, dynPar).ToList());
            });

            if (resList.Count > 0)
            {
                resList[0] = FillSingleImage(resList[0]);
                return resList[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up a resource by RESSCHEDID instead of RESID. The parameter name says RessourceID,
        /// but the value is compared with RESSCHEDID.
        /// </summary>
        public RessourceBE LoadRessourceBySchedID(string strRessourceID)
        {
            // --- 1) SQL STATEMENT ---
            string sqlStatement = "SELECT * FROM Ressources WHERE RESSCHEDID = @RESSCHEDID";

            // --- 2) PARAMETER ---
            var dynPar = new DynamicParameters();
            dynPar.Add("@RESSCHEDID", strRessourceID);

            // --- SQL ---
            List<RessourceBE> resList = ExecuteSelect(sqlStatement, (conn, sql) =>
            {
                return (conn.Query<RessourceBE>(sql, dynPar).ToList());
            });

            // If several rows share the same RESSCHEDID, only the first one the query returns is
            // used.
            if (resList.Count > 0)
            {
                resList[0] = FillSingleImage(resList[0]);
                return resList[0];
            }
            else
            {
                // Unlike LoadRessourceByID, a miss returns an empty new entity instead of null.
                // Callers must therefore check its fields, such as an empty RESID, rather than
                // test for null.
                return new RessourceBE();
            }
        }


        /// <summary>
        /// Returns the number of rows with a non-null RESID. COUNT always yields one row, and
        /// SingleOrDefault would turn a missing row into 0.
        /// </summary>
        public int CountRessources()
        {
            // -----------------  SQL ----------------
            string sqlStatement = "SELECT COUNT(RESID) FROM RESSOURCES";

            return  ExecuteSelect(sqlStatement, (conn, sql) =>
                    {
                        return (conn.Query<int>(sql).SingleOrDefault());
                    });
        }

        /// <summary>
        /// Overwrites every listed column of the row whose RESID matches, and returns the bool from
        /// ExecuteChange. SETTINGS is always written as an empty string and the modify stamps come
        /// from AddParameters. CREDATE and CREUSER are taken from the entity, so it must still
        /// carry the values it was loaded with, or they are overwritten.
        /// </summary>
        public bool UpdateRessource(RessourceBE ressourceBE)
        {
            
            var dynPar = new DynamicParameters();

            // -----------------  SQL ----------------
            string sqlStatement = "UPDATE Ressources SET ";
            // RESID is set to the same value used in the WHERE clause, so the key never changes.
            // The single @RESID parameter serves both places.
            sqlStatement += "RESID = @RESID,";
            sqlStatement += "RESSCHEDID = @RESSCHEDID,";
            sqlStatement += "TXTFIELD1 = @TXTFIELD1,";
            sqlStatement += "TXTFIELD2 = @TXTFIELD2,";
            sqlStatement += "TXTFIELD3 = @TXTFIELD3,";
            sqlStatement += "TXTFIELD4 = @TXTFIELD4,";
            sqlStatement += "TXTFIELD5 = @TXTFIELD5,";
            sqlStatement += "TXTFIELD6 = @TXTFIELD6,";
            sqlStatement += "TXTFIELD7 = @TXTFIELD7,";
            sqlStatement += "TXTFIELD8 = @TXTFIELD8,";
            sqlStatement += "TXTFIELD9 = @TXTFIELD9,";
            sqlStatement += "TXTFIELD10 = @TXTFIELD10,";
            sqlStatement += "TXTFIELD11 = @TXTFIELD11,";
            sqlStatement += "TXTFIELD12 = @TXTFIELD12,";
            sqlStatement += "TXTFIELD13 = @TXTFIELD13,";
            sqlStatement += "TXTFIELD14 = @TXTFIELD14,";
            sqlStatement += "TXTFIELD15 = @TXTFIELD15,";
            sqlStatement += "TXTFIELD16 = @TXTFIELD16,";
            sqlStatement += "TXTFIELD17 = @TXTFIELD17,";
            sqlStatement += "TXTFIELD18 = @TXTFIELD18,";
            sqlStatement += "TXTFIELD19 = @TXTFIELD19,";
            sqlStatement += "TXTFIELD20 = @TXTFIELD20,";
            sqlStatement += "TXTFIELD21 = @TXTFIELD21,";
            sqlStatement += "TXTFIELD22 = @TXTFIELD22,";
            sqlStatement += "TXTFIELD23 = @TXTFIELD23,";
            sqlStatement += "TXTFIELD24 = @TXTFIELD24,";
            sqlStatement += "TXTFIELD25 = @TXTFIELD25,";
            sqlStatement += "DTFIELD1 = @DTFIELD1,";
            sqlStatement += "DTFIELD2 = @DTFIELD2,";
            sqlStatement += "DTFIELD3 = @DTFIELD3,";
            sqlStatement += "DTFIELD4 = @DTFIELD4,";
            sqlStatement += "DTFIELD5 = @DTFIELD5,";
            sqlStatement += "DBLFIELD1 = @DBLFIELD1,";
            sqlStatement += "DBLFIELD2 = @DBLFIELD2,";
            sqlStatement += "DBLFIELD3 = @DBLFIELD3,";
            sqlStatement += "DBLFIELD4 = @DBLFIELD4,";
            sqlStatement += "DBLFIELD5 = @DBLFIELD5,";
            sqlStatement += "INTFIELD1 = @INTFIELD1,";
            sqlStatement += "INTFIELD2 = @INTFIELD2,";
            sqlStatement += "INTFIELD3 = @INTFIELD3,";
            sqlStatement += "INTFIELD4 = @INTFIELD4,";
            sqlStatement += "INTFIELD5 = @INTFIELD5,";
            sqlStatement += "BLNFIELD1 = @BLNFIELD1,";
            sqlStatement += "BLNFIELD2 = @BLNFIELD2,";
            sqlStatement += "BLNFIELD3 = @BLNFIELD3,";
            sqlStatement += "BLNFIELD4 = @BLNFIELD4,";
            sqlStatement += "BLNFIELD5 = @BLNFIELD5,";
            sqlStatement += "PICTURE = @PICTURE,";
            sqlStatement += "COLOR = @COLOR,";
            sqlStatement += "SETTINGS = @SETTINGS,";
            sqlStatement += "MEMFIELD = @MEMFIELD,";
            sqlStatement += "CREDATE = @CREDATE,";
            sqlStatement += "CREUSER = @CREUSER,";
            sqlStatement += "MODDATE = @MODDATE,";
            sqlStatement += "MODUSER = @MODUSER,";
            sqlStatement += "NOTE = @NOTE,";
            sqlStatement += "TRANSFER = @TRANSFER";
            // Matching on RESID alone means an entity with an unknown or empty RESID updates no
            // row.
            sqlStatement += " WHERE RESID = @RESID";

            // --- PARAMETERS ---
            dynPar.Add("@RESID", ressourceBE.RESID);
            // @RESID is added here because AddParameters does not add it. Adding it again in
            // AddParameters would reuse the name.
            dynPar = AddParameters(dynPar, ressourceBE);

            // --------------------------

            return ExecuteChange(sqlStatement, dynPar);
           
        }

        /// <summary>
        /// Inserts the entity and returns it with RESID, CREDATE and CREUSER filled in, or returns
        /// null when ExecuteChange reports failure. The caller's object is changed before the
        /// insert runs, so those fields stay changed even on failure.
        /// </summary>
        public RessourceBE InsertRessource(RessourceBE ressourceBE)
        {
            string newGuid; 
            // A caller-supplied RESID is kept. Only a null or empty one gets a new GUID; for
            // example, RESID "" becomes a fresh GUID string.
            if (string.IsNullOrEmpty(ressourceBE.RESID))
            {
                newGuid = Guid.NewGuid().ToString();
            }
            else
            {
                newGuid = ressourceBE.RESID;
            }

            ressourceBE.CREDATE = DateTime.Now;
            // Reads the current user id through ActiveUserBE.Create, so an active user must be
            // available before any insert runs.
            ressourceBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            // Writing the key back lets the caller use the returned entity for later updates or
            // deletes.
            ressourceBE.RESID = newGuid;

            var dynPar = new DynamicParameters();

            // -----------------  SQL ----------------
            string sqlStatement = "INSERT INTO Ressources (";
            // RESSCHEDID is not in this column list, so this insert never writes the @RESSCHEDID
            // value that AddParameters supplies. InsertConvertedRessource is the variant that
            // writes it.
            sqlStatement += "RESID,";
            sqlStatement += "TXTFIELD1,";
            sqlStatement += "TXTFIELD2,";
            sqlStatement += "TXTFIELD3,";
            sqlStatement += "TXTFIELD4,";
            sqlStatement += "TXTFIELD5,";
            sqlStatement += "TXTFIELD6,";
            sqlStatement += "TXTFIELD7,";
            sqlStatement += "TXTFIELD8,";
            sqlStatement += "TXTFIELD9,";
            sqlStatement += "TXTFIELD10,";
            sqlStatement += "TXTFIELD11,";
            sqlStatement += "TXTFIELD12,";
            sqlStatement += "TXTFIELD13,";
            sqlStatement += "TXTFIELD14,";
            sqlStatement += "TXTFIELD15,";
            sqlStatement += "TXTFIELD16,";
            sqlStatement += "TXTFIELD17,";
            sqlStatement += "TXTFIELD18,";
            sqlStatement += "TXTFIELD19,";
            sqlStatement += "TXTFIELD20,";
            sqlStatement += "TXTFIELD21,";
            sqlStatement += "TXTFIELD22,";
            sqlStatement += "TXTFIELD23,";
            sqlStatement += "TXTFIELD24,";
            sqlStatement += "TXTFIELD25,";
            sqlStatement += "DTFIELD1,";
            sqlStatement += "DTFIELD2,";
            sqlStatement += "DTFIELD3,";
            sqlStatement += "DTFIELD4,";
            sqlStatement += "DTFIELD5,";
            sqlStatement += "DBLFIELD1,";
            sqlStatement += "DBLFIELD2,";
            sqlStatement += "DBLFIELD3,";
            sqlStatement += "DBLFIELD4,";
            sqlStatement += "DBLFIELD5,";
            sqlStatement += "INTFIELD1,";
            sqlStatement += "INTFIELD2,";
            sqlStatement += "INTFIELD3,";
            sqlStatement += "INTFIELD4,";
            sqlStatement += "INTFIELD5,";
            sqlStatement += "BLNFIELD1,";
            sqlStatement += "BLNFIELD2,";
            sqlStatement += "BLNFIELD3,";
            sqlStatement += "BLNFIELD4,";
            sqlStatement += "BLNFIELD5,";
            sqlStatement += "PICTURE,";
            sqlStatement += "COLOR,";
            sqlStatement += "SETTINGS,";
            sqlStatement += "MEMFIELD,";
            sqlStatement += "CREDATE,";
            sqlStatement += "CREUSER,";
            sqlStatement += "MODDATE,";
            sqlStatement += "MODUSER,";
            sqlStatement += "NOTE,";
            sqlStatement += "TRANSFER";
            // The VALUES list must keep the same order and count as the column list above. Adding
            // a column means editing both lists and AddParameters.
            sqlStatement += ") VALUES (@RESID, @TXTFIELD1, @TXTFIELD2, @TXTFIELD3, @TXTFIELD4, @TXTFIELD5, @TXTFIELD6, @TXTFIELD7, @TXTFIELD8, @TXTFIELD9, @TXTFIELD10, @TXTFIELD11, @TXTFIELD12, @TXTFIELD13, @TXTFIELD14, @TXTFIELD15,";
            sqlStatement += "@TXTFIELD16, @TXTFIELD17, @TXTFIELD18, @TXTFIELD19, @TXTFIELD20, @TXTFIELD21, @TXTFIELD22, @TXTFIELD23, @TXTFIELD24, @TXTFIELD25, @DTFIELD1, @DTFIELD2, @DTFIELD3, @DTFIELD4, @DTFIELD5, @DBLFIELD1, ";
            sqlStatement += "@DBLFIELD2, @DBLFIELD3, @DBLFIELD4, @DBLFIELD5, @INTFIELD1, @INTFIELD2, @INTFIELD3, @INTFIELD4, @INTFIELD5, @BLNFIELD1, @BLNFIELD2, @BLNFIELD3, @BLNFIELD4, @BLNFIELD5, @PICTURE, @COLOR, ";
            sqlStatement += "@SETTINGS, @MEMFIELD, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @TRANSFER)";

            // --- PARAMETERS ---
            dynPar.Add("@RESID", newGuid);
            dynPar = AddParameters(dynPar, ressourceBE);

            // --------------------------

            if (ExecuteChange(sqlStatement, dynPar))
            {
                return ressourceBE;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates a minimal resource under a new GUID and returns that GUID string, or null if the
        /// insert fails. The entity built here is never returned.
        /// </summary>
        public string InsertDefaultRessource()
        {
            RessourceBE ressourceBE = new RessourceBE();

            string newGuid = Guid.NewGuid().ToString();

            // The entity's date fields are left at their default value, so AddParameters sends
            // each DTFIELD as null.
            ressourceBE.CREDATE = DateTime.Now;
            ressourceBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            // The display name is this fixed literal. The other text fields stay at whatever
            // RessourceBE initialises them to.
            ressourceBE.TXTFIELD1 = "Standard Ressource";

            ressourceBE.TRANSFER = 0;

            var dynPar = new DynamicParameters();

            // -----------------  SQL ----------------
            string sqlStatement = "INSERT INTO Ressources (";
            sqlStatement += "RESID,";
            sqlStatement += "TXTFIELD1,";
            sqlStatement += "TXTFIELD2,";
            sqlStatement += "TXTFIELD3,";
            sqlStatement += "TXTFIELD4,";
            sqlStatement += "TXTFIELD5,";
            sqlStatement += "TXTFIELD6,";
            sqlStatement += "TXTFIELD7,";
            sqlStatement += "TXTFIELD8,";
            sqlStatement += "TXTFIELD9,";
            sqlStatement += "TXTFIELD10,";
            sqlStatement += "TXTFIELD11,";
            sqlStatement += "TXTFIELD12,";
            sqlStatement += "TXTFIELD13,";
            sqlStatement += "TXTFIELD14,";
            sqlStatement += "TXTFIELD15,";
            sqlStatement += "TXTFIELD16,";
            sqlStatement += "TXTFIELD17,";
            sqlStatement += "TXTFIELD18,";
            sqlStatement += "TXTFIELD19,";
            sqlStatement += "TXTFIELD20,";
            sqlStatement += "TXTFIELD21,";
            sqlStatement += "TXTFIELD22,";
            sqlStatement += "TXTFIELD23,";
            sqlStatement += "TXTFIELD24,";
            sqlStatement += "TXTFIELD25,";
            sqlStatement += "DTFIELD1,";
            sqlStatement += "DTFIELD2,";
            sqlStatement += "DTFIELD3,";
            sqlStatement += "DTFIELD4,";
            sqlStatement += "DTFIELD5,";
            sqlStatement += "DBLFIELD1,";
            sqlStatement += "DBLFIELD2,";
            sqlStatement += "DBLFIELD3,";
            sqlStatement += "DBLFIELD4,";
            sqlStatement += "DBLFIELD5,";
            sqlStatement += "INTFIELD1,";
            sqlStatement += "INTFIELD2,";
            sqlStatement += "INTFIELD3,";
            sqlStatement += "INTFIELD4,";
            sqlStatement += "INTFIELD5,";
            sqlStatement += "BLNFIELD1,";
            sqlStatement += "BLNFIELD2,";
            sqlStatement += "BLNFIELD3,";
            sqlStatement += "BLNFIELD4,";
            sqlStatement += "BLNFIELD5,";
            sqlStatement += "PICTURE,";
            sqlStatement += "COLOR,";
            sqlStatement += "SETTINGS,";
            sqlStatement += "MEMFIELD,";
            sqlStatement += "CREDATE,";
            sqlStatement += "CREUSER,";
            sqlStatement += "MODDATE,";
            sqlStatement += "MODUSER,";
            sqlStatement += "NOTE,";
            sqlStatement += "TRANSFER";
            sqlStatement += ") VALUES (@RESID, @TXTFIELD1, @TXTFIELD2, @TXTFIELD3, @TXTFIELD4, @TXTFIELD5, @TXTFIELD6, @TXTFIELD7, @TXTFIELD8, @TXTFIELD9, @TXTFIELD10, @TXTFIELD11, @TXTFIELD12, @TXTFIELD13, @TXTFIELD14, @TXTFIELD15,";
            sqlStatement += "@TXTFIELD16, @TXTFIELD17, @TXTFIELD18, @TXTFIELD19, @TXTFIELD20, @TXTFIELD21, @TXTFIELD22, @TXTFIELD23, @TXTFIELD24, @TXTFIELD25, @DTFIELD1, @DTFIELD2, @DTFIELD3, @DTFIELD4, @DTFIELD5, @DBLFIELD1, ";
            sqlStatement += "@DBLFIELD2, @DBLFIELD3, @DBLFIELD4, @DBLFIELD5, @INTFIELD1, @INTFIELD2, @INTFIELD3, @INTFIELD4, @INTFIELD5, @BLNFIELD1, @BLNFIELD2, @BLNFIELD3, @BLNFIELD4, @BLNFIELD5, @PICTURE, @COLOR, ";
            sqlStatement += "@SETTINGS, @MEMFIELD, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @TRANSFER)";

            // --- PARAMETERS ---
            dynPar.Add("@RESID", newGuid);
            dynPar = AddParameters(dynPar, ressourceBE);

            // --------------------------

            if (ExecuteChange(sqlStatement, dynPar))
            {
                // The GUID is returned on its own because the entity's RESID property was never
                // set; the key reached the database only through the @RESID parameter.
                return newGuid;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same as InsertRessource, including the RESID, CREDATE and CREUSER handling and the null
        /// result on failure, except that RESSCHEDID is also written. The schedule id carried by
        /// the incoming entity is therefore kept.
        /// </summary>
        public RessourceBE InsertConvertedRessource(RessourceBE ressourceBE)
        {
            string newGuid;
            if (string.IsNullOrEmpty(ressourceBE.RESID))
            {
                newGuid = Guid.NewGuid().ToString();
            }
            else
            {
                newGuid = ressourceBE.RESID;
            }

            ressourceBE.CREDATE = DateTime.Now;
            ressourceBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            ressourceBE.RESID = newGuid;

            var dynPar = new DynamicParameters();

            // -----------------  SQL ----------------
            string sqlStatement = "INSERT INTO Ressources (";
            sqlStatement += "RESID,";
            sqlStatement += "RESSCHEDID,";    // BE is coming from Batch conversion from older version of myPlan.net
            sqlStatement += "TXTFIELD1,";
            sqlStatement += "TXTFIELD2,";
            sqlStatement += "TXTFIELD3,";
            sqlStatement += "TXTFIELD4,";
            sqlStatement += "TXTFIELD5,";
            sqlStatement += "TXTFIELD6,";
            sqlStatement += "TXTFIELD7,";
            sqlStatement += "TXTFIELD8,";
            sqlStatement += "TXTFIELD9,";
            sqlStatement += "TXTFIELD10,";
            sqlStatement += "TXTFIELD11,";
            sqlStatement += "TXTFIELD12,";
            sqlStatement += "TXTFIELD13,";
            sqlStatement += "TXTFIELD14,";
            sqlStatement += "TXTFIELD15,";
            sqlStatement += "TXTFIELD16,";
            sqlStatement += "TXTFIELD17,";
            sqlStatement += "TXTFIELD18,";
            sqlStatement += "TXTFIELD19,";
            sqlStatement += "TXTFIELD20,";
            sqlStatement += "TXTFIELD21,";
            sqlStatement += "TXTFIELD22,";
            sqlStatement += "TXTFIELD23,";
            sqlStatement += "TXTFIELD24,";
            sqlStatement += "TXTFIELD25,";
            sqlStatement += "DTFIELD1,";
            sqlStatement += "DTFIELD2,";
            sqlStatement += "DTFIELD3,";
            sqlStatement += "DTFIELD4,";
            sqlStatement += "DTFIELD5,";
            sqlStatement += "DBLFIELD1,";
            sqlStatement += "DBLFIELD2,";
            sqlStatement += "DBLFIELD3,";
            sqlStatement += "DBLFIELD4,";
            sqlStatement += "DBLFIELD5,";
            sqlStatement += "INTFIELD1,";
            sqlStatement += "INTFIELD2,";
            sqlStatement += "INTFIELD3,";
            sqlStatement += "INTFIELD4,";
            sqlStatement += "INTFIELD5,";
            sqlStatement += "BLNFIELD1,";
            sqlStatement += "BLNFIELD2,";
            sqlStatement += "BLNFIELD3,";
            sqlStatement += "BLNFIELD4,";
            sqlStatement += "BLNFIELD5,";
            sqlStatement += "PICTURE,";
            sqlStatement += "COLOR,";
            sqlStatement += "SETTINGS,";
            sqlStatement += "MEMFIELD,";
            sqlStatement += "CREDATE,";
            sqlStatement += "CREUSER,";
            sqlStatement += "MODDATE,";
            sqlStatement += "MODUSER,";
            sqlStatement += "NOTE,";
            sqlStatement += "TRANSFER";
            // This VALUES list has @RESSCHEDID in second place to match the extra column. It is
            // the only statement here with one more placeholder than the plain insert.
            sqlStatement += ") VALUES (@RESID, @RESSCHEDID, @TXTFIELD1, @TXTFIELD2, @TXTFIELD3, @TXTFIELD4, @TXTFIELD5, @TXTFIELD6, @TXTFIELD7, @TXTFIELD8, @TXTFIELD9, @TXTFIELD10, @TXTFIELD11, @TXTFIELD12, @TXTFIELD13, @TXTFIELD14, @TXTFIELD15,";
            sqlStatement += "@TXTFIELD16, @TXTFIELD17, @TXTFIELD18, @TXTFIELD19, @TXTFIELD20, @TXTFIELD21, @TXTFIELD22, @TXTFIELD23, @TXTFIELD24, @TXTFIELD25, @DTFIELD1, @DTFIELD2, @DTFIELD3, @DTFIELD4, @DTFIELD5, @DBLFIELD1, ";
            sqlStatement += "@DBLFIELD2, @DBLFIELD3, @DBLFIELD4, @DBLFIELD5, @INTFIELD1, @INTFIELD2, @INTFIELD3, @INTFIELD4, @INTFIELD5, @BLNFIELD1, @BLNFIELD2, @BLNFIELD3, @BLNFIELD4, @BLNFIELD5, @PICTURE, @COLOR, ";
            sqlStatement += "@SETTINGS, @MEMFIELD, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @TRANSFER)";

            // --- PARAMETERS ---
            dynPar.Add("@RESID", newGuid);
            dynPar = AddParameters(dynPar, ressourceBE);

            // --------------------------

            if (ExecuteChange(sqlStatement, dynPar))
            {
                return ressourceBE;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes the row with the given RESID and returns the bool from ExecuteChange. This
        /// statement touches only Ressources and leaves rows in RESGRPRESSOURCEIDS that point at
        /// that RESID as they are.
        /// </summary>
        public bool DeleteRessource(string strID)
        {
            // -----------------  SQL ----------------
            string sqlStatement = "DELETE FROM Ressources WHERE RESID = @RESID";

            // --- PARAMETER ---
            var dynPar = new DynamicParameters();
            dynPar.Add("@RESID", strID);

            return ExecuteChange(sqlStatement, dynPar);
        }

        /// <summary>
        /// Replaces each entry with the result of FillSingleImage and returns the same list
        /// instance. A null entry throws inside the loop; the catch ends the loop there, and only
        /// the entries before it have their images loaded. A null list is returned as null.
        /// </summary>
        public List<RessourceBE> FillEnhancedFields(List<RessourceBE> resultList)
        {
            // --- check if any pictures are there and load them

            try
            {
                for (int i = 0; i < resultList.Count; i++)
                {
                    // Assigning the result back keeps the list index-aligned. FillSingleImage
                    // returns the same object it was given.
                    resultList[i] = FillSingleImage(resultList[i]);
                }
            }
            catch { }

            return resultList;
        }

        /// <summary>
        /// Treats PICTURE as a file path and, when that file exists, loads it into IMAGE. An empty
        /// or null PICTURE skips the whole block: null?.Length gives null, and null &gt; 0 is
        /// false. Any load error, such as a bad path or a file that is not an image, is swallowed
        /// and leaves IMAGE as it was.
        /// </summary>
        private RessourceBE FillSingleImage(RessourceBE ressourceBE)
        {
            if (ressourceBE.PICTURE?.Length > 0)
            {
                try
                {
                    FileInfo fi = new FileInfo(ressourceBE.PICTURE);
                    if (fi.Exists)
                    {
                        // Image.FromFile keeps the file open until the Image is disposed, so each
                        // loaded picture holds its file for the life of the entity's IMAGE.
                        ressourceBE.IMAGE = Image.FromFile(ressourceBE.PICTURE);
                    }
                }
                catch { }
            }

            return ressourceBE;
        }

        private DynamicParameters AddParameters(DynamicParameters dynPar, RessourceBE ressourceBE)
        {
            // @RESSCHEDID is added even for the two statements that do not reference it.
            dynPar.Add("@RESSCHEDID", ressourceBE.RESSCHEDID);
            dynPar.Add("@TXTFIELD1", ressourceBE.TXTFIELD1);
            dynPar.Add("@TXTFIELD2", ressourceBE.TXTFIELD2);
            dynPar.Add("@TXTFIELD3", ressourceBE.TXTFIELD3);
            dynPar.Add("@TXTFIELD4", ressourceBE.TXTFIELD4);
            dynPar.Add("@TXTFIELD5", ressourceBE.TXTFIELD5);
            dynPar.Add("@TXTFIELD6", ressourceBE.TXTFIELD6);
            dynPar.Add("@TXTFIELD7", ressourceBE.TXTFIELD7);
            dynPar.Add("@TXTFIELD8", ressourceBE.TXTFIELD8);
            dynPar.Add("@TXTFIELD9", ressourceBE.TXTFIELD9);
            dynPar.Add("@TXTFIELD10", ressourceBE.TXTFIELD10);
            dynPar.Add("@TXTFIELD11", ressourceBE.TXTFIELD11);
            dynPar.Add("@TXTFIELD12", ressourceBE.TXTFIELD12);
            dynPar.Add("@TXTFIELD13", ressourceBE.TXTFIELD13);
            dynPar.Add("@TXTFIELD14", ressourceBE.TXTFIELD14);
            dynPar.Add("@TXTFIELD15", ressourceBE.TXTFIELD15);
            dynPar.Add("@TXTFIELD16", ressourceBE.TXTFIELD16);
            dynPar.Add("@TXTFIELD17", ressourceBE.TXTFIELD17);
            dynPar.Add("@TXTFIELD18", ressourceBE.TXTFIELD18);
            dynPar.Add("@TXTFIELD19", ressourceBE.TXTFIELD19);
            dynPar.Add("@TXTFIELD20", ressourceBE.TXTFIELD20);
            dynPar.Add("@TXTFIELD21", ressourceBE.TXTFIELD21);
            dynPar.Add("@TXTFIELD22", ressourceBE.TXTFIELD22);
            dynPar.Add("@TXTFIELD23", ressourceBE.TXTFIELD23);
            dynPar.Add("@TXTFIELD24", ressourceBE.TXTFIELD24);
            dynPar.Add("@TXTFIELD25", ressourceBE.TXTFIELD25);
            // transfer dates (if necessary)
            if (ressourceBE.DTFIELD1.Year != 1)
            {
                dynPar.Add("@DTFIELD1", ressourceBE.DTFIELD1);
            }
            else
            {
                // A null value adds the parameter with no value, which the database receives as
                // NULL for DTFIELD1.
                dynPar.Add("@DTFIELD1", null);
            }

            if (ressourceBE.DTFIELD2.Year != 1)
            {
                dynPar.Add("@DTFIELD2", ressourceBE.DTFIELD2);
            }
            else
            {
                dynPar.Add("@DTFIELD2", null);
            }

            if (ressourceBE.DTFIELD3.Year != 1)
            {
                dynPar.Add("@DTFIELD3", ressourceBE.DTFIELD3);
            }
            else
            {
                dynPar.Add("@DTFIELD3", null);
            }

            if (ressourceBE.DTFIELD4.Year != 1)
            {
                dynPar.Add("@DTFIELD4", ressourceBE.DTFIELD4);
            }
            else
            {
                dynPar.Add("@DTFIELD4", null);
            }

            if (ressourceBE.DTFIELD5.Year != 1)
            {
                dynPar.Add("@DTFIELD5", ressourceBE.DTFIELD5);
            }
            else
            {
                dynPar.Add("@DTFIELD5", null);
            }

            dynPar.Add("@DBLFIELD1", ressourceBE.DBLFIELD1);
            dynPar.Add("@DBLFIELD2", ressourceBE.DBLFIELD2);
            dynPar.Add("@DBLFIELD3", ressourceBE.DBLFIELD3);
            dynPar.Add("@DBLFIELD4", ressourceBE.DBLFIELD4);
            dynPar.Add("@DBLFIELD5", ressourceBE.DBLFIELD5);
            dynPar.Add("@INTFIELD1", ressourceBE.INTFIELD1);
            dynPar.Add("@INTFIELD2", ressourceBE.INTFIELD2);
            dynPar.Add("@INTFIELD3", ressourceBE.INTFIELD3);
            dynPar.Add("@INTFIELD4", ressourceBE.INTFIELD4);
            dynPar.Add("@INTFIELD5", ressourceBE.INTFIELD5);
            dynPar.Add("@BLNFIELD1", ressourceBE.BLNFIELD1);
            dynPar.Add("@BLNFIELD2", ressourceBE.BLNFIELD2);
            dynPar.Add("@BLNFIELD3", ressourceBE.BLNFIELD3);
            dynPar.Add("@BLNFIELD4", ressourceBE.BLNFIELD4);
            dynPar.Add("@BLNFIELD5", ressourceBE.BLNFIELD5);
            dynPar.Add("@PICTURE", ressourceBE.PICTURE);
            dynPar.Add("@COLOR", ressourceBE.COLOR);
            // SETTINGS is not read from the entity. Every insert and update through this method
            // writes an empty string, replacing whatever the row held.
            dynPar.Add("@SETTINGS", String.Empty);
            dynPar.Add("@MEMFIELD", ressourceBE.MEMFIELD);
            // CREDATE and CREUSER come from the entity. Inserts have just set them; updates depend
            // on the values the entity was loaded with.
            dynPar.Add("@CREDATE", ressourceBE.CREDATE);
            dynPar.Add("@CREUSER", ressourceBE.CREUSER);
            // MODDATE uses DateTime.Today, the date with midnight as its time, while CREDATE on
            // insert uses DateTime.Now with the full time of day.
            dynPar.Add("@MODDATE", DateTime.Today);
            // The modifying user is always the current active user, whatever MODUSER the entity
            // holds.
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", ressourceBE.NOTE);
            // TRANSFER is passed as the entity holds it. InsertDefaultRessource sets it to 0
            // explicitly before calling here.
            dynPar.Add("@TRANSFER", ressourceBE.TRANSFER);

            return dynPar;
        }
    }
}
