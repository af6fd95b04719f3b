// Stand-in for the HR gateway server, which cannot be had: the in-memory state (seeded from
// seed.json) and the operations the app calls, each computed from the request and the state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using HrmisGatewayModel.Dto;

namespace Gateway
{
    public sealed class Seed
    {
        public List<Staff> Staff { get; set; }
        public List<SeedState> States { get; set; }
        public Dictionary<string, string> Holidays { get; set; }
    }

    public sealed class SeedState
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public Dictionary<string, string> Cities { get; set; }
    }

    public sealed class Staff
    {
        public int Coid { get; set; }
        public string PersonnelNo { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Rank { get; set; }
        public string Position { get; set; }
        public string Dept { get; set; }
        public string Unit { get; set; }
        public string BadanNo { get; set; }
        public string Dob { get; set; }
        public string Gender { get; set; }
        public string Race { get; set; }
        public string Religion { get; set; }
        public string MaritalStatus { get; set; }
        public string BloodType { get; set; }
        public string BirthCertNo { get; set; }
        public string BirthCountry { get; set; }
        public string BirthCity { get; set; }
        public string Phone { get; set; }
        public string PhoneRasmi { get; set; }
        public string PhoneOffice { get; set; }
        public string PhoneOfficeExt { get; set; }
        public string Email { get; set; }
        public string Photo { get; set; }
        public string Address { get; set; }
        public string Postcode { get; set; }
        public string StateCd { get; set; }
        public string CityCd { get; set; }
        public int Replacement { get; set; }
        public int Verifier { get; set; }
        public int Approver { get; set; }
        public Dictionary<string, int> Entitlement { get; set; }
    }

    public sealed class GatewayState
    {
        enum Stage { Replacement, Verifier, Approver, Approved, Rejected }

        sealed class Doc { public int Id; public string Desc, Ext, OriName, RefNo; public byte[] Bytes; }

        sealed class LeaveApp
        {
            public int Seq, Coid, Days, Repl, Ver, Appr, TrxId;
            public string No, Type, Code = "01", ReplAct = "", VerAct = "", ApprAct = "";
            public DateTime Applied, St, End, Ret;
            public DateTime? ReplAt, VerAt, ApprAt;
            public LeaveAppDetail Data;
            public Stage Stage;
            public List<Doc> Docs = new List<Doc>();
        }

        const string SakitLuar = "SAKITLUAR";
        static readonly string[] LeaveTypes = { "L0101", "L0201", "L0406" };
        static readonly Dictionary<string, string> TypeDesc = new Dictionary<string, string>
        {
            ["L0101"] = "Cuti Rehat", ["L0201"] = "Cuti Sakit", ["L0406"] = "Cuti Sambilan",
            ["PERGERAKAN"] = "Pergerakan", [SakitLuar] = "Cuti Sakit Luar",
        };
        static readonly Dictionary<string, string> ActDesc = new Dictionary<string, string>
        {
            ["14"] = "Setuju", ["15"] = "Tidak Setuju", ["02"] = "Disokong", ["03"] = "Tidak Disokong",
            ["04"] = "Lulus", ["05"] = "Ditolak",
        };

        readonly object gate = new object();
        readonly Seed seed;
        readonly HashSet<DateTime> holidays;
        readonly List<LeaveApp> apps = new List<LeaveApp>();
        readonly Dictionary<string, (Type Req, Func<object, MessageResBase> Run)> ops =
            new Dictionary<string, (Type, Func<object, MessageResBase>)>();
        int appSeq, trxSeq, docSeq;

        public GatewayState(Seed seed)
        {
            this.seed = seed;
            holidays = new HashSet<DateTime>(seed.Holidays.Keys.Select(k => DateTime.ParseExact(k, "yyyy-MM-dd", CultureInfo.InvariantCulture)));

            On<AuthenticateReq>("Authenticate", Authenticate);
            On<LeaveBalanceReq>("GetLeaveBalance", r => Balance(r, "Berjaya."));
            On<LeaveBalanceReq>("GetBakiCutiSakit", r => Balance(r, "Berjaya."));
            On<LeaveAppCheckingReq>("LeaveAppChecking", Checking);
            On<LeaveGlobalReq>("GetState", GetState);
            On<LeaveGlobalReq>("GetCity", GetCity);
            On<LeaveAppDefaultReq>("DefaultValue", DefaultValue);
            On<LeaveAppWorkDaysReq>("GetNonWorkDays", NonWorkDays);
            On<LeaveRedundantReq>("CheckRedundantLeaves", Redundant);
            On<LeaveAppReq>("SetLeaveApp", r => Apply(r, false));
            On<LeaveAppReq>("SetLeaveAppMovement", r => Apply(r, true));
            On<LeaveAppReq>("ListLeaveApp", ListLeaveApp);
            On<LeaveWorkflowReq>("ReplacementOfficerList", r => Waiting(r, Stage.Replacement));
            On<LeaveWorkflowReq>("VerifiedLeaveList", r => Waiting(r, Stage.Verifier));
            On<LeaveWorkflowReq>("ApprovedLeaveList", r => Waiting(r, Stage.Approver));
            On<LeaveWorkflowReq>("ReplacementOfficerAction", r => Act(r, Stage.Replacement, "14", "15"));
            On<LeaveWorkflowReq>("VerifiedLeaveAction", r => Act(r, Stage.Verifier, "02", "03"));
            On<LeaveWorkflowReq>("ApprovedLeaveAction", r => Act(r, Stage.Approver, "04", "05"));
            On<LeaveWorkflowReq>("ReplacementOfficerUpdate", ChangeReplacement);
            On<LeaveAppReplacementReq>("GetLeaveAppReplacement", r => Candidates(r, null));
            On<LeaveAppReplacementReq>("GetLeaveAppVerifier", r => Candidates(r, null));
            On<LeaveAppReplacementReq>("GetLeaveAppApprover", r => Candidates(r, null));
            On<LeaveAppReplacementReq>("GetCO_ByNoPersonnel", r => Candidates(r, r.data?.personnelNo));
            On<LeaveAppReplacementReq>("GetCO_Penyokong", r => Candidates(r, r.data?.personnelNo));
            On<LeaveAppReplacementReq>("GetCO_Pelulus", r => Candidates(r, r.data?.personnelNo));
            On<LeaveSuppDocReq>("GetSuppDoc_List", DocList);
            On<LeaveSuppDocReq>("GetSuppDoc_ByDocID", DocById);
        }

        void On<TReq>(string op, Func<TReq, MessageResBase> run) => ops[op] = (typeof(TReq), r => run((TReq)r));

        /// <summary>The request type of an operation, or null when the operation is not served.</summary>
        public Type RequestType(string op) => ops.TryGetValue(op, out var o) ? o.Req : null;

        /// <summary>Runs an operation; the answer has no null string or array anywhere.</summary>
        public MessageResBase Invoke(string op, object req)
        {
            MessageResBase res;
            lock (gate) res = ops[op].Run(req);
            NoNulls(res);
            return res;
        }

        // ---- answers ----

        static T Ok<T>(T res, string message) where T : MessageResBase
        {
            res.status = "1";
            res.statusMessage = message;
            return res;
        }

        static T Fail<T>(string message) where T : MessageResBase, new()
        {
            return new T { status = "0", statusMessage = message };
        }

        // ---- login and balances ----

        MessageResBase Authenticate(AuthenticateReq r)
        {
            var p = seed.Staff.FirstOrDefault(s => string.Equals(s.Username, (r.username ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            if (p == null || p.Password != r.password)
                return Fail<AuthenticateRes>("ID Pengguna atau Kata Laluan tidak sah.");
            var dob = DateTime.ParseExact(p.Dob, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            int age = DateTime.Today.Year - dob.Year - (DateTime.Today.DayOfYear < dob.DayOfYear ? 1 : 0);
            var state = seed.States.First(s => s.Code == p.StateCd);
            return Ok(new AuthenticateRes
            {
                COID = p.Coid, USER_ID = p.Coid, token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)),
                NAME = p.Name, TITLE = p.Title, PERSONNEL_NO = p.PersonnelNo, BADAN_NO = p.BadanNo, RANK = p.Rank,
                POSITION = p.Position, DEPT = p.Dept, SUB_DEPT = p.Unit, DOB = Str(dob), AGE = age, GENDER = p.Gender,
                RACE = p.Race, RELIGION = p.Religion, MRTL_STATUS = p.MaritalStatus, BLOOD_TYPE = p.BloodType,
                BIRTH_CERT_NO = p.BirthCertNo, COUNTRY = p.BirthCountry, CITY = p.BirthCity, PHONE_NO = p.Phone,
                PHONE_NO_RASMI = p.PhoneRasmi, PHONE_NO_OFFICE = p.PhoneOffice, PHONE_NO_OFFICE_EXT = p.PhoneOfficeExt,
                EMAIL = p.Email, PHOTO = p.Photo ?? "", modules = new[] { "CUTI" },
                addressTetap = new[]
                {
                    new CO_AddressTetap
                    {
                        strAddrInd = "T", strAddressType = "TETAP", strAddress = p.Address, strPostcode = p.Postcode,
                        strCity = state.Cities[p.CityCd], strCityCd = p.CityCd, strState = state.Name, strStateCd = state.Code,
                        strCountry = "Malaysia", strCountryCd = "MYS", strTelNo = p.Phone,
                    },
                },
            }, "Berjaya.");
        }

        MessageResBase Balance(LeaveBalanceReq r, string message)
        {
            var p = Person(r.coid);
            if (p == null)
                return Fail<LeaveBalanceRes>("Pengguna tidak dijumpai.");
            int year = r.year;
            return Ok(new LeaveBalanceRes
            {
                cutiRehatTotal = Total(p, "L0101"), cutiRehatBalance = Left(p, "L0101", year),
                cutiSakitTotal = Total(p, "L0201"), cutiSakitBalance = Left(p, "L0201", year),
                cutiSakitDalamTotal = Total(p, "L0201"), cutiSakitDalamBalance = Left(p, "L0201", year),
                cutiSakitLuarTotal = Total(p, SakitLuar), cutiSakitLuarBalance = Left(p, SakitLuar, year),
                cutiSambilanTotal = Total(p, "L0406"), cutiSambilanBalance = Left(p, "L0406", year),
                countPengganti = apps.Count(a => a.Stage == Stage.Replacement && a.Repl == p.Coid),
                countPenyokong = apps.Count(a => a.Stage == Stage.Verifier && a.Ver == p.Coid),
                countPelulus = apps.Count(a => a.Stage == Stage.Approver && a.Appr == p.Coid),
            }, message);
        }

        MessageResBase Checking(LeaveAppCheckingReq r)
        {
            var p = Person(r.coid);
            if (p == null)
                return Fail<LeaveAppCheckingRes>("Pengguna tidak dijumpai.");
            string key = (r.lvTypeCd ?? "").Trim();
            if (!LeaveTypes.Contains(key))
                return Fail<LeaveAppCheckingRes>("Jenis cuti tidak sah.");
            if (Left(p, key, r.year) <= 0)
                return Fail<LeaveAppCheckingRes>("Baki " + TypeDesc[key] + " anda bagi tahun " + r.year + " telah habis.");
            return Ok(new LeaveAppCheckingRes(), "Berjaya.");
        }

        static int Total(Staff p, string key) => p.Entitlement.TryGetValue(key, out int n) ? n : 0;

        static string BalanceKey(string type, string patientType) => type == "L0201" && patientType == "1" ? SakitLuar : type;

        int Left(Staff p, string key, int year) => Total(p, key) - apps
            .Where(a => a.Coid == p.Coid && a.Stage != Stage.Rejected && a.St.Year == year && BalanceKey(a.Type, a.Data.LvPatientType) == key)
            .Sum(a => a.Days);

        // ---- places, defaults, dates ----

        MessageResBase GetState(LeaveGlobalReq r)
        {
            return Ok(new LeaveGlobalRes
            {
                stateDetail = seed.States.Select(s => new GlobalStateDetail { State = s.Name, StateCd = s.Code }).ToArray(),
            }, "Berjaya.");
        }

        MessageResBase GetCity(LeaveGlobalReq r)
        {
            var state = seed.States.FirstOrDefault(s => s.Code == r.dataState?.StateCd?.Trim());
            if (state == null)
                return Fail<LeaveGlobalRes>("Negeri tidak dijumpai.");
            return Ok(new LeaveGlobalRes
            {
                cityDetail = state.Cities.OrderBy(c => c.Key, StringComparer.Ordinal)
                    .Select(c => new GlobalCityDetail { CityCd = c.Key, City = c.Value }).ToArray(),
            }, "Berjaya.");
        }

        MessageResBase DefaultValue(LeaveAppDefaultReq r)
        {
            var p = Person(r.coid);
            if (p == null)
                return Fail<LeaveAppDefaultRes>("Pengguna tidak dijumpai.");
            var state = seed.States.First(s => s.Code == p.StateCd);
            var mine = apps.Where(a => a.Coid == p.Coid).OrderByDescending(a => a.Seq).ToList();
            var rep = Person(mine.Select(a => a.Repl).FirstOrDefault(c => c != 0, p.Replacement));
            var ver = Person(mine.Select(a => a.Ver).FirstOrDefault(c => c != 0, p.Verifier));
            var apr = Person(mine.Select(a => a.Appr).FirstOrDefault(c => c != 0, p.Approver));
            return Ok(new LeaveAppDefaultRes
            {
                strState = state.Name, strStateCd = state.Code, strCity = state.Cities[p.CityCd], strCityCd = p.CityCd,
                strCountry = "Malaysia", strCountryCd = "MYS", strAddress = p.Address, strLvAppPostcode = p.Postcode,
                strPhoneNo = p.Phone,
                strPrevRepICNo = rep?.PersonnelNo, strPrevRepName = rep?.Name, strPrevRepID = rep?.Coid.ToString(),
                strPrevRepPosition = rep?.Position, strPrevRepUnit = rep?.Unit,
                strPrevVerICNo = ver?.PersonnelNo, strPrevVerName = ver?.Name, strPrevVerID = ver?.Coid.ToString(),
                strPrevVerPosition = ver?.Position, strPrevVerUnit = ver?.Unit,
                strPrevApprICNo = apr?.PersonnelNo, strPrevApprName = apr?.Name, strPrevApprID = apr?.Coid.ToString(),
                strPrevApprPosition = apr?.Position, strPrevApprUnit = apr?.Unit,
            }, "Berjaya.");
        }

        MessageResBase NonWorkDays(LeaveAppWorkDaysReq r)
        {
            var d = r.data;
            if (d == null)
                return Fail<LeaveAppWorkDaysRes>("Maklumat tarikh tidak lengkap.");
            if (d.LvAppStDt.Date > d.LvAppEndDt.Date)
                return Fail<LeaveAppWorkDaysRes>("Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.");
            int n = WorkingDays(d.LvAppStDt.Date, d.LvAppEndDt.Date);
            return Ok(new LeaveAppWorkDaysRes
            {
                LvTakenDays = n.ToString(),
                detail = new[]
                {
                    new LeaveAppWorkDaysDetail
                    {
                        LvTypeCd = d.LvTypeCd, LvAppStDt = d.LvAppStDt.Date, LvAppEndDt = d.LvAppEndDt.Date, LvAppDayTaken = n,
                        strLvAppStDt = Str(d.LvAppStDt), strLvAppEndDt = Str(d.LvAppEndDt), DAT_BASEDATE = DateTime.Today,
                    },
                },
            }, "Berjaya.");
        }

        MessageResBase Redundant(LeaveRedundantReq r)
        {
            var clash = Overlap(r.coid, r.stDate.Date, r.endDate.Date);
            if (clash != null)
                return new LeaveRedundantRes { status = "0", statusMessage = OverlapMessage(clash), isRedundant = true };
            return Ok(new LeaveRedundantRes { isRedundant = false }, "Tiada pertindihan tarikh.");
        }

        int WorkingDays(DateTime st, DateTime end)
        {
            int n = 0;
            for (var d = st; d <= end; d = d.AddDays(1))
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday && !holidays.Contains(d))
                    n++;
            return n;
        }

        LeaveApp Overlap(int coid, DateTime st, DateTime end) =>
            apps.FirstOrDefault(a => a.Coid == coid && a.Stage != Stage.Rejected && a.St <= end && st <= a.End);

        static string OverlapMessage(LeaveApp a) =>
            "Tarikh yang dipilih bertindih dengan permohonan " + a.No + " (" + Str(a.St) + " hingga " + Str(a.End) + ").";

        // ---- applications ----

        MessageResBase Apply(LeaveAppReq r, bool movement)
        {
            var p = Person(r.coid);
            if (p == null)
                return Fail<LeaveAppRes>("Pengguna tidak dijumpai.");
            var d = r.data;
            if (d == null)
                return Fail<LeaveAppRes>("Maklumat permohonan tidak lengkap.");
            string type = (d.LvTypeCd ?? "").Trim();
            if (movement ? type != "PERGERAKAN" : !LeaveTypes.Contains(type))
                return Fail<LeaveAppRes>("Jenis permohonan tidak sah.");
            DateTime st = d.LvAppStDt.Date, end = d.LvAppEndDt.Date;
            if (st > end)
                return Fail<LeaveAppRes>("Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.");

            // Working days where the form counted them through GetNonWorkDays (cuti rehat, not on shift);
            // calendar days everywhere else, as the other forms show.
            int days = type == "L0101" && !d.LvShiftInd ? WorkingDays(st, end) : (end - st).Days + 1;
            if (days == 0)
                return Fail<LeaveAppRes>("Tiada hari bekerja dalam tempoh yang dipilih.");
            if (!movement)
            {
                string key = BalanceKey(type, d.LvPatientType);
                int left = Left(p, key, st.Year);
                if (days > left)
                    return Fail<LeaveAppRes>("Baki " + TypeDesc[key] + " tidak mencukupi. Baki: " + left + " hari, dipohon: " + days + " hari.");
            }
            var clash = Overlap(p.Coid, st, end);
            if (clash != null)
                return Fail<LeaveAppRes>(OverlapMessage(clash));

            int repl = Coid(d.LvReplcmtOffID), ver = Coid(d.LvVerifierCOID), appr = Coid(d.LvEndorserCOID);
            if (ver == 0) ver = p.Verifier;
            if (appr == 0) appr = p.Approver;
            if (repl != 0 && (Person(repl) == null || repl == p.Coid))
                return Fail<LeaveAppRes>("Pengganti tidak sah.");
            if (Person(ver) == null || ver == p.Coid)
                return Fail<LeaveAppRes>("Penyokong tidak sah.");
            if (Person(appr) == null || appr == p.Coid)
                return Fail<LeaveAppRes>("Pelulus tidak sah.");

            var docs = new List<Doc>();
            foreach (var doc in d.docs ?? new LeaveAppDocDetail[0])
            {
                byte[] bytes;
                try { bytes = Convert.FromHexString(doc.doc ?? ""); }
                catch (FormatException) { return Fail<LeaveAppRes>("Dokumen sokongan tidak sah."); }
                if (bytes.Length == 0)
                    return Fail<LeaveAppRes>("Dokumen sokongan tidak sah.");
                docs.Add(new Doc { Desc = doc.LvDocDesc, Ext = doc.LvDocExt, OriName = doc.LvDocOriFileNm, RefNo = doc.LvDocRefNo, Bytes = bytes });
            }

            var a = new LeaveApp
            {
                Seq = ++appSeq, Coid = p.Coid, Type = type, Applied = DateTime.Now, St = st, End = end,
                Ret = d.LvAppRetDt == default ? end.AddDays(1) : d.LvAppRetDt, Days = days, Data = d,
                Repl = repl, Ver = ver, Appr = appr, Stage = repl != 0 ? Stage.Replacement : Stage.Verifier, TrxId = ++trxSeq,
            };
            a.No = (movement ? "PG" : "LA") + st.Year + a.Seq.ToString("D4");
            foreach (var doc in docs)
            {
                doc.Id = ++docSeq;
                doc.RefNo = string.IsNullOrWhiteSpace(doc.RefNo) ? a.No + "-" + (a.Docs.Count + 1) : doc.RefNo;
                a.Docs.Add(doc);
            }
            d.docs = null;
            apps.Add(a);
            return Ok(new LeaveAppRes { detail = new[] { Detail(a) } },
                "Permohonan " + TypeDesc[type] + " anda telah berjaya dihantar. No. Permohonan: " + a.No + ".");
        }

        MessageResBase ListLeaveApp(LeaveAppReq r)
        {
            var p = Person(r.coid);
            if (p == null)
                return Fail<LeaveAppRes>("Pengguna tidak dijumpai.");
            int year = r.data == null ? DateTime.Today.Year : r.data.LvAppStDt.Year;
            string type = (r.data?.LvTypeCd ?? "").Trim();
            return Ok(new LeaveAppRes
            {
                detail = apps.Where(a => a.Coid == p.Coid && a.St.Year == year && (type == "" || a.Type == type))
                    .OrderByDescending(a => a.Seq).Select(Detail).ToArray(),
            }, "Berjaya.");
        }

        LeaveAppDetail Detail(LeaveApp a)
        {
            var d = a.Data;
            return new LeaveAppDetail
            {
                leaveAppNo = a.No, LvTypeCd = a.Type, LvAppTypeCd = d.LvAppTypeCd, leaveApplicationDate = a.Applied,
                strleaveApplicationDate = Str(a.Applied), DAT_BASEDATE = a.Applied,
                LvAppStDt = d.LvAppStDt, LvAppEndDt = d.LvAppEndDt, LvAppRetDt = a.Ret,
                strLvAppStDt = Str(a.St), strLvAppEndDt = Str(a.End), strLvAppRetDt = Str(a.Ret),
                LvAppDayTaken = a.Days, LvAppReasonDesc = d.LvAppReasonDesc, LvAppAddr = d.LvAppAddr, lvPostcode = d.lvPostcode,
                lvTelNo = d.lvTelNo, CountryCd = d.CountryCd, StateCd = d.StateCd, CityCd = d.CityCd, LvShiftInd = d.LvShiftInd,
                LvMedOffInd = d.LvMedOffInd, LvPatientType = d.LvPatientType, LvPatAppType = d.LvPatAppType,
                LvReplcmtOffID = a.Repl == 0 ? "" : a.Repl.ToString(), LvVerifierCOID = a.Ver.ToString(), LvEndorserCOID = a.Appr.ToString(),
                leaveApplicationStatus = StageDesc(a), isRejected = a.Stage == Stage.Rejected,
                replacementDesc = Officer(a.Repl), replacementAction = a.ReplAct, replacementStatus = RoleStatus(a, Stage.Replacement),
                replacementEndorsedDateTime = a.ReplAt, strreplacementEndorsedDateTime = Str(a.ReplAt),
                verifierDesc = Officer(a.Ver), verifiedAction = a.VerAct, verifiedStatus = RoleStatus(a, Stage.Verifier),
                verifiedDateTime = a.VerAt, strverifiedDateTime = Str(a.VerAt),
                endorserDesc = Officer(a.Appr), endorsedAction = a.ApprAct, endorsedStatus = RoleStatus(a, Stage.Approver),
                endorsedDateTime = a.ApprAt, strendorsedDateTime = Str(a.ApprAt),
                countAttached = a.Docs.Count.ToString(), isAttached = a.Docs.Count > 0,
            };
        }

        // ---- workflow ----

        int Target(LeaveApp a, Stage s) => s == Stage.Replacement ? a.Repl : s == Stage.Verifier ? a.Ver : a.Appr;

        MessageResBase Waiting(LeaveWorkflowReq r, Stage stage)
        {
            return Ok(new LeaveWorkflowRes
            {
                detail = apps.Where(a => a.Stage == stage && Target(a, stage) == r.coid).OrderBy(a => a.Seq)
                    .Select(a => Item(a, r.coid)).ToArray(),
            }, "Berjaya.");
        }

        LeaveWorkflowDetail Item(LeaveApp a, int target)
        {
            var owner = Person(a.Coid);
            return new LeaveWorkflowDetail
            {
                TrxListId = a.TrxId, TrxListRecOwner = a.Coid, TrxListSenderCOID = a.Coid, TrxListTargetCOID = target,
                TrxListTrxSubject = "Permohonan " + TypeDesc[a.Type] + " " + a.No, TrxListUniqueAppId = a.No,
                LvTypeCd = a.Type, LvTypeDesc = TypeDesc[a.Type], LvAppCoName = owner.Name, LvAppCoNoPersonel = owner.PersonnelNo,
                LvAppDt = a.Applied, LvAppStDt = a.St, LvAppEndDt = a.End,
                strLvAppDt = Str(a.Applied), strLvAppStDt = Str(a.St), strLvAppEndDt = Str(a.End),
                LvAppReasonDesc = a.Data.LvAppReasonDesc, LvAppStatus = StageDesc(a), LvAppStatusCd = a.Code,
                replacementDesc = Officer(a.Repl), replacementAction = a.ReplAct, replacementStatus = RoleStatus(a, Stage.Replacement),
                strreplacementEndorsedDateTime = Str(a.ReplAt),
                verifierDesc = Officer(a.Ver), verifiedAction = a.VerAct, verifiedStatus = RoleStatus(a, Stage.Verifier),
                strverifiedDateTime = Str(a.VerAt),
                endorserDesc = Officer(a.Appr), endorsedAction = a.ApprAct, endorsedStatus = RoleStatus(a, Stage.Approver),
                strendorsedDateTime = Str(a.ApprAt),
                countAttached = a.Docs.Count.ToString(), isAttached = a.Docs.Count > 0,
            };
        }

        MessageResBase Act(LeaveWorkflowReq r, Stage stage, string yes, string no)
        {
            var d = r.data;
            var a = d == null ? null : Find(d.TrxListUniqueAppId);
            if (a == null || a.Stage != stage || Target(a, stage) != r.coid || (d.TrxListId != 0 && d.TrxListId != a.TrxId))
                return Fail<LeaveWorkflowRes>("Permohonan ini tiada dalam senarai tindakan anda.");
            string code = (d.LvAppStatus ?? "").Trim();
            if (code != yes && code != no)
                return Fail<LeaveWorkflowRes>("Status tindakan tidak sah.");

            var now = DateTime.Now;
            if (stage == Stage.Replacement) { a.ReplAct = code; a.ReplAt = now; }
            else if (stage == Stage.Verifier) { a.VerAct = code; a.VerAt = now; }
            else { a.ApprAct = code; a.ApprAt = now; }
            a.Code = code;
            a.Stage = code == no ? Stage.Rejected : stage + 1;
            if (a.Stage < Stage.Approved)
                a.TrxId = ++trxSeq;

            string msg =
                code == "14" ? "Anda telah bersetuju menjadi pengganti bagi permohonan " + a.No + "." :
                code == "15" ? "Anda tidak bersetuju menjadi pengganti. Permohonan " + a.No + " telah ditolak." :
                code == "02" ? "Permohonan " + a.No + " telah disokong." :
                code == "03" ? "Permohonan " + a.No + " tidak disokong dan telah ditolak." :
                code == "04" ? "Permohonan " + a.No + " telah diluluskan." :
                "Permohonan " + a.No + " telah ditolak.";
            return Ok(new LeaveWorkflowRes(), msg);
        }

        MessageResBase ChangeReplacement(LeaveWorkflowReq r)
        {
            var d = r.data;
            var a = d == null ? null : Find(d.TrxListUniqueAppId);
            if (a == null || a.Coid != r.coid)
                return Fail<LeaveWorkflowRes>("Permohonan tidak dijumpai.");
            if (a.Stage == Stage.Approved || a.Stage == Stage.Rejected)
                return Fail<LeaveWorkflowRes>("Permohonan " + a.No + " telah selesai diproses. Pengganti tidak boleh ditukar.");
            var repl = Person(d.TrxListTargetCOID);
            if (repl == null || repl.Coid == a.Coid)
                return Fail<LeaveWorkflowRes>("Pengganti tidak sah.");

            a.Repl = repl.Coid;
            a.ReplAct = a.VerAct = "";
            a.ReplAt = a.VerAt = null;
            a.Code = "01";
            a.Stage = Stage.Replacement;
            a.TrxId = ++trxSeq;
            return Ok(new LeaveWorkflowRes(), "Pengganti bagi permohonan " + a.No + " telah ditukar kepada " + repl.Name + ".");
        }

        static string StageDesc(LeaveApp a) => a.Stage switch
        {
            Stage.Replacement => "Menunggu Pengganti",
            Stage.Verifier => "Menunggu Sokongan",
            Stage.Approver => "Menunggu Kelulusan",
            Stage.Approved => "Lulus",
            _ => "Ditolak",
        };

        string RoleStatus(LeaveApp a, Stage role)
        {
            string act = role == Stage.Replacement ? a.ReplAct : role == Stage.Verifier ? a.VerAct : a.ApprAct;
            if (act != "") return ActDesc[act];
            if (Target(a, role) == 0) return "Tiada";
            return a.Stage == role ? "Menunggu" : "-";
        }

        // ---- people ----

        MessageResBase Candidates(LeaveAppReplacementReq r, string personnelNo)
        {
            string q = (personnelNo ?? "").Trim();
            return Ok(new LeaveAppReplacementRes
            {
                detail = seed.Staff.Where(s => s.Coid != r.coid && (q == "" || s.PersonnelNo.Contains(q, StringComparison.OrdinalIgnoreCase)))
                    .Select(s => new LeaveAppReplacementDetail
                    {
                        coid = s.Coid.ToString(), name = s.Name, personnelNo = s.PersonnelNo, position = s.Position, unit = s.Unit,
                    }).ToArray(),
            }, "Berjaya.");
        }

        Staff Person(int coid) => seed.Staff.FirstOrDefault(s => s.Coid == coid);

        string Officer(int coid)
        {
            var p = Person(coid);
            return p == null ? "" : p.PersonnelNo + " " + p.Name;
        }

        LeaveApp Find(string no) => apps.FirstOrDefault(a => a.No == (no ?? "").Trim());

        static int Coid(string s) => int.TryParse((s ?? "").Trim(), out int v) ? v : 0;

        // ---- documents ----

        bool MaySee(LeaveApp a, int coid) => coid == a.Coid || coid == a.Repl || coid == a.Ver || coid == a.Appr;

        static LeaveSuppDocDetail DocDetail(LeaveApp a, Doc d) => new LeaveSuppDocDetail
        {
            attachId = d.Id, attachDesc = d.Desc, attachOriNm = d.OriName, attachRefNo = d.RefNo, attachLvAppNo = a.No,
            attachNm = string.IsNullOrEmpty(d.Ext) ? d.OriName : d.OriName + "." + d.Ext, attachFileLoc = "",
        };

        MessageResBase DocList(LeaveSuppDocReq r)
        {
            var a = Find(r.TrxListUniqueAppId);
            if (a == null)
                return Fail<LeaveSuppDocRes>("Permohonan tidak dijumpai.");
            if (!MaySee(a, r.coid))
                return Fail<LeaveSuppDocRes>("Anda tidak dibenarkan melihat dokumen permohonan ini.");
            return Ok(new LeaveSuppDocRes { detail = a.Docs.Select(d => DocDetail(a, d)).ToArray() }, "Berjaya.");
        }

        MessageResBase DocById(LeaveSuppDocReq r)
        {
            int id = Coid(r.attachId);
            var a = apps.FirstOrDefault(x => x.Docs.Any(d => d.Id == id));
            if (a == null)
                return Fail<LeaveSuppDocRes>("Dokumen tidak dijumpai.");
            if (!MaySee(a, r.coid))
                return Fail<LeaveSuppDocRes>("Anda tidak dibenarkan melihat dokumen ini.");
            var doc = a.Docs.First(d => d.Id == id);
            return Ok(new LeaveSuppDocRes { attachPhoto = Convert.ToBase64String(doc.Bytes), detail = new[] { DocDetail(a, doc) } }, "Berjaya.");
        }

        // ---- helpers ----

        static string Str(DateTime d) => d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

        static string Str(DateTime? d) => d.HasValue ? d.Value.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture) : "";

        /// <summary>Strings (and object-typed values) left null become "", arrays left null become empty.</summary>
        static void NoNulls(object o)
        {
            if (o is Array arr)
            {
                foreach (var x in arr) NoNulls(x);
                return;
            }
            foreach (var p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                var t = p.PropertyType;
                var v = p.GetValue(o);
                if (t == typeof(string) || t == typeof(object))
                {
                    if (v == null) p.SetValue(o, "");
                }
                else if (t.IsArray)
                {
                    if (v == null) p.SetValue(o, Array.CreateInstance(t.GetElementType(), 0));
                    else NoNulls(v);
                }
                else if (t.IsClass && v != null)
                    NoNulls(v);
            }
        }
    }
}
