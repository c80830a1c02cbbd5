/*
 * Runs a simulated annealing search over IOptimiserCandidate objects and keeps a short list of the
 * lowest-Total candidates it finds. Run first calls SetupParameters, which fills any tuning value
 * still at -1 from Autogen using the seed candidate. AnnealStartUp then copies the seed into the
 * working candidate and resets temperature and iteration. After that, Anneal repeatedly mutates,
 * accepts or rejects, and cools. Status is the shared state: Pause and Abort change it, and Anneal
 * stops as soon as it is no longer Running. A lower Total is treated as better throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Schedule
{
    // Simulated Annealing Optimiser Class
    internal class Optimiser
    {
        /// <summary>
        /// Used in this class only by Metropolis, for its acceptance draws.
        /// </summary>
        private Random randomNumberGenerator;
        public Random RandomNumberGenerator
        {
            get { return this.randomNumberGenerator; }
            set { this.randomNumberGenerator = value; }
        }
        /// <summary>
        /// Cooling factor: each cool-down keeps this fraction of the gap between the current
        /// temperature and the final temperature. Autogen also divides by its logarithm.
        /// </summary>
        private double lambda = 0.99;

        /// <summary>
        /// A value of -1 here and in the other tuning fields marks the value as unset, so
        /// SetupParameters takes it from Autogen.
        /// </summary>
        private int maxIterations = -1;
        /// <summary>
        /// This value is only recorded; setting RandomSeed later does not reseed the existing
        /// generator.
        /// </summary>
        private int randomSeed;



        private int iterationsPerTemperature = -1;
        private int startMutationRate = -1;
        /// <summary>
        /// Smallest number of element mutations per step, which Mutate reaches as the temperature
        /// nears zero.
        /// </summary>
        private int finalMutationRate = 2;
        private double initialTemperature = -1;
        /// <summary>
        /// Share of worse moves that Autogen aims to accept at the start. A value of 0, or of 100
        /// and above, gives no positive temperature below the floor, so Autogen ends at 10000.
        /// </summary>
        private byte initialAcceptancePercent = 90;
        /// <summary>
        /// AddBest keeps this list in ascending order of Total and caps it at maxCandidates, so
        /// index 0 is the best candidate found.
        /// </summary>
        private List<IOptimiserCandidate> bestCandidates = new List<IOptimiserCandidate>();
        private IOptimiserCandidate seedCandidate = default(IOptimiserCandidate);
        private int maxCandidates = 5;
        private IOptimiserCandidate currentCandidate = default(IOptimiserCandidate);
        private int currentIteration;
        private double currentTotal;
        private double currentNPV;
        private OptimiserStateEnum status;
        /// <summary>
        /// Working temperature; it stays at -1 until AnnealStartUp copies InitialTemperature into
        /// it.
        /// </summary>
        private double currentTemperature = -1;
        private double currentCandidateTotal;
        /// <summary>
        /// Value the temperature decays toward; Autogen also uses it as the target when it counts
        /// iterations.
        /// </summary>
        private const double dblDEFAULT_FINAL_TEMPERATURE = 0.00001d;

        public enum OptimiserReturnCodeEnum
        {
            optSUCCESS = 0,
            optUSER_PAUSED = 1,
            optUSER_ABORTED = 2,
            optNO_TASKS = 3,
            optONE_TASK = 4,
            optNO_OBJECTIVE_FUNCTION = 5,
            optALREADY_RUNNING = 6,
            optSCHEDULES_DIFFERENT = 7,
            optUNKNOWN_ERROR = 8
        }

        public enum OptimiserStateEnum
        {
            Init = 0,
            Stopped = 1,
            Ready = 2,
            Running = 3,
            Paused = 4
        }

        /// <summary>
        /// Seeds from the tick count, so separate runs differ; the seed is kept in RandomSeed.
        /// </summary>
        internal Optimiser()
        {
            this.RandomSeed = Environment.TickCount;
            this.randomNumberGenerator = new Random(this.RandomSeed);
        }

        internal Optimiser(int randomSeed)
        {
            this.RandomSeed = randomSeed;
            this.randomNumberGenerator = new Random(randomSeed);
        }


        public double Lambda
        {
            set { this.lambda = value; }
            get { return this.lambda; }
        }
        public int MaxIterations
        {
            set { this.maxIterations = value; }
            get { return this.maxIterations; }
        }

        public int IterationsPerTemperature
        {
            set { this.iterationsPerTemperature = value; }
            get { return this.iterationsPerTemperature; }
        }
        public int StartMutationRate
        {
            set { this.startMutationRate = value; }
            get { return this.startMutationRate; }
        }
        public int FinalMutationRate
        {
            set { this.finalMutationRate = value; }
            get { return this.finalMutationRate; }
        }
        public double InitialTemperature
        {
            set { this.initialTemperature = value; }
            get { return this.initialTemperature; }
        }
        public byte InitialAcceptancePercent
        {
            set { this.initialAcceptancePercent = value; }
            get { return this.initialAcceptancePercent; }
        }
        public int RandomSeed
        {
            set { this.randomSeed = value; }
            get { return this.randomSeed; }
        }
        public List<IOptimiserCandidate> BestCandidates
        {
            set { this.bestCandidates = value; }
            get { return this.bestCandidates; }
        }
        public IOptimiserCandidate SeedCandidate
        {
            set { seedCandidate = value; }
            get { return seedCandidate; }
        }

        public int MaxCandidates
        {
            set { this.maxCandidates = value; }
            get { return this.maxCandidates; }
        }


        public int CurrentIteration
        {
            get { return this.currentIteration; }
            set { this.currentIteration = value; }
        }

        public double CurrentTotal
        {
            get { return this.currentTotal; }
            set { this.currentTotal = value; }
        }

        public double CurrentNPV
        {
            get { return this.currentNPV; }
            set { this.currentNPV = value; }
        }

        public OptimiserStateEnum Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        /// <summary>
        /// Puts the four derived values back to the -1 sentinel so the next Run derives them again.
        /// Lambda, FinalMutationRate, InitialAcceptancePercent and BestCandidates are kept.
        /// </summary>
        public void ResetParameters()
        {
            this.InitialTemperature = -1;
            this.StartMutationRate = -1;
            this.MaxIterations = -1;
            this.IterationsPerTemperature = -1;
            this.CurrentTotal = 0;
            this.CurrentNPV = 0;
        }

        /// <summary>
        /// Geometric decay toward the final temperature rather than toward zero. With Lambda 0.99,
        /// a temperature of 10000 becomes about 9900, and a temperature above the final value never
        /// drops below it.
        /// </summary>
        private void UpdateTemperature()
        {
            this.currentTemperature = (this.currentTemperature - dblDEFAULT_FINAL_TEMPERATURE) * this.Lambda + dblDEFAULT_FINAL_TEMPERATURE;
        }
        /// <summary>
        /// True on every IterationsPerTemperature-th iteration. IterationsPerTemperature must not
        /// be 0, because the modulo would then throw DivideByZeroException.
        /// </summary>
        private bool CoolDownCheck()
        {
            if ((this.currentIteration % IterationsPerTemperature) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Acceptance test for a worse candidate. The draw is (ceil(r*1000)+1)/1000 with r in
        /// [0,1), so it moves in steps of 0.001 from 0.001 to 1.001. The candidate passes when the
        /// draw is at most exp(-|ΔTotal|/T). With a difference of 100 at T = 1000, the bound is
        /// exp(-0.1) ≈ 0.905, so about 90% of such moves pass, and fewer as T falls.
        /// </summary>
        private bool Metropolis(IOptimiserCandidate oCandidate)
        {
            double generatedNumber = (Math.Ceiling(RandomNumberGenerator.NextDouble() * 1000) + 1) / 1000;
            var deltaEnergy = Math.Abs(this.currentCandidate.Total - oCandidate.Total);
            var probability = Math.Exp(-deltaEnergy / this.currentTemperature);
            return generatedNumber <= probability;
        }

        /// <summary>
        /// Returns the seed while no best candidates exist; otherwise returns the entry at iSoln
        /// after clamping it into 0..Count-1.
        /// </summary>
        private IOptimiserCandidate BestScheduleInRange(int iSoln)
        {
            IOptimiserCandidate candidate = default(IOptimiserCandidate);
            if (!this.BestCandidates.Any())
            {
                candidate = this.SeedCandidate;
            }
            else
            {
                if (iSoln >= this.BestCandidates.Count)
                    iSoln = this.BestCandidates.Count - 1;
                else if (iSoln < 0)
                    iSoln = 0;
                candidate = this.BestCandidates[iSoln];
            }
            return candidate;
        }

        /// <summary>
        /// First drops a candidate whose GetHash matches a stored one. It then finds the first
        /// position whose Total is strictly higher, so equal totals go after existing entries.
        /// Example with MaxCandidates 5 and totals 10, 20, 30, 40, 50: a 25 gets position 2, the
        /// full list loses 50, and the result is 10, 20, 25, 30, 40. A candidate with no higher
        /// entry is appended only while there is room; otherwise it is discarded.
        /// </summary>
        private void AddBest(IOptimiserCandidate candidate)
        {
            foreach (IOptimiserCandidate existingItem in this.BestCandidates)
            {
                if (existingItem.GetHash() == candidate.GetHash())
                {
                    // identical item exists already in the list. 
                    return;
                }
            }

            if (!BestCandidates.Contains(candidate))
            {
                int insertHere = -1;
                foreach (IOptimiserCandidate storedCandidate in this.BestCandidates)
                {
                    if (candidate.Total < storedCandidate.Total)
                    {
                        if ((BestCandidates.IndexOf(storedCandidate) < insertHere) || (insertHere == -1))
                            insertHere = BestCandidates.IndexOf(storedCandidate);
                    }
                }
                if ((insertHere == -1) && (this.BestCandidates.Count < this.MaxCandidates))
                {
                    BestCandidates.Add(candidate);
                }
                else if ((insertHere > -1) && (insertHere <= this.MaxCandidates - 1))
                {
                    if (BestCandidates.Count == MaxCandidates)
                        BestCandidates.RemoveAt(this.MaxCandidates - 1);
                    BestCandidates.Insert(insertHere, candidate);
                }
            }
        }

        /// <summary>
        /// Ready, Running and Paused all count as running. With bRaiseError set, these states throw
        /// an ApplicationException naming strProperty instead of returning true.
        /// </summary>
        private bool IsRunning(string strProperty = "", bool bRaiseError = false)
        {
            switch (this.Status)
            {
                case OptimiserStateEnum.Ready:
                case OptimiserStateEnum.Running:
                case OptimiserStateEnum.Paused:
                    if (bRaiseError)
                    {
                        throw (new ApplicationException("Optimiser." + strProperty + " Invalid action while optimiser running"));
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The bounds are inclusive: values equal to varMin or varMax pass.
        /// </summary>
        private bool RangeCheck(string strProperty, double varTestValue, double varMin, double varMax, bool bRaiseError = true)
        {
            if (varTestValue < varMin || varTestValue > varMax)
            {
                if (bRaiseError)
                {
                    throw (new ArgumentOutOfRangeException(string.Format("Optimiser.{0} out of range ({1}-{2}) exlusive", strProperty, varMin, varMax)));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives Autogen its energy scale. It clones the seed, rebuilds the clone with
        /// SetExpensive, and returns the absolute difference between the clone's Total and the
        /// seed's Total.
        /// </summary>
        private double DeltaE()
        {
            IOptimiserCandidate result = this.SeedCandidate.Clone();
            result.SetExpensive();
            return Math.Abs(result.Total - this.SeedCandidate.Total);
        }

        /// <summary>
        /// Resuming from Paused skips the reset, so the working candidate, temperature and
        /// iteration carry on. Otherwise the seed is cloned so that mutations never touch it, and
        /// the clone also becomes the first best candidate when the list is empty.
        /// </summary>
        public void AnnealStartUp()
        {
            if (this.Status != OptimiserStateEnum.Paused)
            {
                this.currentCandidate = this.SeedCandidate.Clone();

                if (!this.BestCandidates.Any())
                {
                    this.BestCandidates.Add(this.currentCandidate);
                }
                this.currentTemperature = this.InitialTemperature;
                this.currentIteration = 1;
            }
        }

        /// <summary>
        /// Runs iterations until MaxIterations is passed, Status leaves Running, or it yields. It
        /// yields by returning true, either after every iteration when bEventDriven is set or when
        /// the incremented count is a multiple of 10. It returns false when it finishes; only then,
        /// and only if Status is still Running, does Status become Stopped, so a Pause or Abort
        /// made meanwhile is kept.
        /// </summary>
        public bool Anneal(bool bEventDriven)
        {
            IOptimiserCandidate testCandidate = default(IOptimiserCandidate);

            var bGo = false;
            try
            {
                while (this.CurrentIteration <= this.MaxIterations && (this.Status == OptimiserStateEnum.Running && !bGo))
                {
                    testCandidate = this.currentCandidate.Mutate(this.currentTemperature, this.InitialTemperature, this.StartMutationRate, this.FinalMutationRate);
                    // An equal or lower Total is always accepted, and a higher one only through
                    // Metropolis. Both paths publish the new Total and NPV and offer the candidate
                    // to the best list.
                    if (testCandidate.Total <= this.currentCandidate.Total)
                    {
                        CurrentTotal = testCandidate.Total;
                        CurrentNPV = testCandidate.NPVHorizon;
                        this.currentCandidate = testCandidate;
                        this.AddBest(this.currentCandidate);
                    }
                    else if (Metropolis(testCandidate))
                    {
                        CurrentTotal = testCandidate.Total;
                        CurrentNPV = testCandidate.NPVHorizon;
                        this.currentCandidate = testCandidate;
                        this.AddBest(this.currentCandidate);
                    }
                    if (this.CoolDownCheck())
                    {
                        this.UpdateTemperature();
                    }
                    this.CurrentIteration = this.CurrentIteration + 1;
                    // Starting from iteration 1, the first yield comes after 9 iterations, when
                    // the count reaches 10, and then after every 10 more.
                    if (bEventDriven || ((this.CurrentIteration % 10) == 0))
                    {
                        bGo = true;
                    }
                }
                if (!bGo)
                {
                    if (this.Status == OptimiserStateEnum.Running)
                    {
                        this.Status = OptimiserStateEnum.Stopped;
                    }
                    return false;
                }
                return true;
            }
            catch (InvalidTimeZoneException)
            {
                // Leaves the optimiser Stopped before passing the exception on, so a later Run is
                // not refused as already running.
                this.Status = OptimiserStateEnum.Stopped;
                throw;
            }
        }

        /// <summary>
        /// Autogen overwrites all four tuning values, so any value not at -1 is saved first and
        /// written back afterwards. Autogen does nothing unless Status is Stopped, and in that case
        /// the -1 values stay.
        /// </summary>
        private void SetupParameters()
        {
            if (InitialTemperature == -1 || StartMutationRate == -1 || MaxIterations == -1 || IterationsPerTemperature == -1)
            {
                double oldInitialTemperature = InitialTemperature;
                int oldStartMutationRate = StartMutationRate;
                int oldMaxIterations = MaxIterations;
                int oldIterationsPerTemperature = IterationsPerTemperature;
                this.Autogen();
                if (oldInitialTemperature != -1d)
                {
                    this.InitialTemperature = oldInitialTemperature;
                }
                if (oldStartMutationRate != -1)
                {
                    this.StartMutationRate = oldStartMutationRate;
                }
                if (oldMaxIterations != -1)
                {
                    this.MaxIterations = oldMaxIterations;
                }
                if (oldIterationsPerTemperature != -1)
                {
                    this.IterationsPerTemperature = oldIterationsPerTemperature;
                }
            }
        }

        /// <summary>
        /// Ready, Running and Paused all become Stopped; Init and Stopped return false.
        /// </summary>
        public bool Abort()
        {
            switch (this.Status)
            {
                case OptimiserStateEnum.Ready:
                case OptimiserStateEnum.Running:
                    this.Status = OptimiserStateEnum.Stopped;
                    return true;
                case OptimiserStateEnum.Paused:
                    this.Status = OptimiserStateEnum.Stopped;
                    return true;
                default:
                    // Cannot abort now
                    return false;
            }
        }

        /// <summary>
        /// Only Ready or Running can pause. Anneal sees the change through its loop condition and
        /// returns without setting Stopped.
        /// </summary>
        public bool Pause()
        {
            switch (this.Status)
            {
                case OptimiserStateEnum.Ready:
                case OptimiserStateEnum.Running:
                    this.Status = OptimiserStateEnum.Paused;
                    return true;
                default:
                    // Cannot Pause now
                    return false;
            }
        }

        /// <summary>
        /// Parameters are set up before the status is checked. Init returns optNO_TASKS. An
        /// event-driven call only moves Stopped to Ready and does not anneal; if the optimiser is
        /// Paused in that mode, the initial optUNKNOWN_ERROR is returned. Otherwise it starts, or
        /// resumes from Paused, and loops on Anneal until Anneal returns false.
        /// </summary>
        public OptimiserReturnCodeEnum Run(bool bEventDriven = false)
        {
            OptimiserReturnCodeEnum optReturnCode = OptimiserReturnCodeEnum.optUNKNOWN_ERROR;
            try
            {
                this.SetupParameters();
                if (this.Status == OptimiserStateEnum.Running || this.Status == OptimiserStateEnum.Ready)
                {
                    // Do not re-run optimiser while already running/ready
                    optReturnCode = OptimiserReturnCodeEnum.optALREADY_RUNNING;
                }
                else if (this.Status == OptimiserStateEnum.Init)
                {
                    optReturnCode = OptimiserReturnCodeEnum.optNO_TASKS;
                }
                else if (bEventDriven)
                {
                    if (Status == OptimiserStateEnum.Stopped)
                    {
                        this.Status = OptimiserStateEnum.Ready;
                        optReturnCode = OptimiserReturnCodeEnum.optSUCCESS;
                    }
                }
                else
                {
                    // From Paused, this keeps the current state, so the run continues where it
                    // stopped.
                    this.AnnealStartUp();
                    this.Status = OptimiserStateEnum.Running;
                    while (this.Anneal(false))
                    {
                    }
                    optReturnCode = OptimiserReturnCodeEnum.optSUCCESS;
                }
            }
            catch (MissingFieldException)
            {
                optReturnCode = OptimiserReturnCodeEnum.optUNKNOWN_ERROR;
            }
            return optReturnCode;
        }

        /// <summary>
        /// Works only when Stopped. The initial temperature solves exp(-ΔE/T0) =
        /// InitialAcceptancePercent/100. With ΔE 500 and 90%, T0 = -500/ln 0.9 ≈ 4746, which is
        /// raised to the 10000 floor; a NaN result from 0/0 is raised to the floor as well.
        /// </summary>
        public bool Autogen()
        {
            double initialTemperatureMinimum = 10000;
            if (Status != OptimiserStateEnum.Stopped)
            {
                return false;
            }
            InitialTemperature = -DeltaE() / Math.Log(InitialAcceptancePercent / 100d);
            if (InitialTemperature < initialTemperatureMinimum || double.IsNaN(InitialTemperature))
            {
                this.InitialTemperature = initialTemperatureMinimum;
            }

            // With 10 elements, StartMutationRate is 20. At T0 10000 and Lambda 0.99, the cooling
            // steps down to the final temperature number ln(1e-9)/ln 0.99 ≈ 2062, so MaxIterations
            // is 20620. IterationsPerTemperature is then round(0.75 × 20620 × ln 0.99 /
            // ln(1/10000)) ≈ 17.
            this.StartMutationRate = this.SeedCandidate.ElementCount * 2;
            this.MaxIterations = Convert.ToInt32(Math.Round(this.SeedCandidate.ElementCount * (Math.Log(dblDEFAULT_FINAL_TEMPERATURE / this.InitialTemperature) / Math.Log(this.Lambda)), 0));
            this.IterationsPerTemperature = Convert.ToInt32(Math.Round(0.75 * this.MaxIterations * (Math.Log(this.Lambda) / Math.Log(1 / this.InitialTemperature)), 0));

            return true;
        }
    }
}
